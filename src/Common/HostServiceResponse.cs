/*
 * Reports whether a host service call succeeded, with an error message and the failed attempts
 * given as a list of ServiceResponse entries.
 */
using System.Collections.Generic;
using TorroRa.Objects.PushApiModels;
using TorroRa.Objects.ServiceModels;

namespace TorroRa.Objects.Common
{
    public class HostServiceResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
        public List<ServiceResponse> FailedTries { get; set; }
    }
}
