/*
 * Exception carrying only a message, for failed specifications.
 */
using System;

namespace TorroRa.Objects.Exceptions
{
    public class SpecificationException : Exception
    {
        public SpecificationException(string message) : base(message)
        { }
    }
}
