/*
 * Service response outcomes, Success being the zero default.
 */
using System;

namespace TorroRa.Objects.Enums
{
    public enum ServiceResponseStatus
    {
        Success = 0,
        Warning = 1,
        Error = 2,
        SystemException = 3
    }
}
