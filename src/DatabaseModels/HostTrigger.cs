/*
 * Configures delivery for one trigger type: whether it is active, the queue or URL with its HTTP
 * method and data format, and retry settings. Its Queue, URL, HttpMethod, DataFormat and
 * trigger-type fields use the same types as the matching fields on HostMessage.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    [Serializable]
    public class HostTrigger : BaseEntity
    {
        [Display(Name = "Status")]
        public HostTriggerStatus TriggerStatus { get; set; }

        [Display(Name = "Type")]
        public HostTriggerType TriggerType { get; set; }

        [Display(Name = "Queue")]
        public string Queue { get; set; }

        public string URL { get; set; }

        [Display(Name = "HTTP Method")]
        public HostTriggerHttpMethod HttpMethod { get; set; }

        [Display(Name = "Data Format")]
        public HostTriggerDataFormat DataFormat { get; set; }

        [Display(Name = "Retry")]
        public bool EnableRetry { get; set; }

        [Display(Name = "Retry Count")]
        public int RetryCount { get; set; }

        /// <summary>
        /// The label gives this wait in seconds between retry attempts.
        /// </summary>
        [Display(Name = "Retry Wait Between Attempts (Seconds)")]
        public int RetryWait { get; set; }
    }
}
