/*
 * Lists the order ids an allocation request covers; the list starts null.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.AllocationServiceModels
{
    public class OrderAllocation
    {
        public List<int> OrderIds { get; set; }
    }
}
