/*
 * Lists the order detail ids to allocate; the list starts null.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.AllocationServiceModels
{
    public class OrderDetailAllocation
    {
        public List<int> OrderDetailIds { get; set; }
    }
}
