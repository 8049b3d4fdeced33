/*
 * Holds one allocation request: its message type, a string payload, and the site it targets.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.AllocationServiceModels
{
    public class AllocationMessage
    {
        public AllocationMessageType Type { get; set; }
        public string Data { get; set; }
        public Site Site { get; set; }
    }
}
