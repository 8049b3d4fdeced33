using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// One outbound message to a host system: trigger type and description, payload, related order
    /// and eCommerce store, the data format, queue, URL and HTTP method it goes out with, and a
    /// status. The constructor stamps CreateDateTime with the current UTC time, so a new instance
    /// records its creation time unless that is overwritten.
    /// </summary>
    public class HostMessage : BaseEntity
    {
        public HostMessage()
        {
            // UTC rather than local time, so any local display needs conversion.
            CreateDateTime = DateTime.UtcNow;
        }

        public HostTriggerType MessageType { get; set; }
        public string MessageTypeDescription { get; set; }
        public string Message { get; set; }
        public string OrderNumber { get; set; }

        //If the order is part of an eCommerce Store, display the Store number here.
        public string eCommerceStore { get; set; }

        public HostTriggerDataFormat DataFormat { get; set; }
        public string Queue { get; set; }
        public string URL { get; set; }
        public HostTriggerHttpMethod HttpMethod { get; set; }
        public DateTime CreateDateTime { get; set; }
        public HostMessageStatus Status { get; set; }
    }
}
