/*
 * Names the single batch an allocation request targets by its integer id.
 */
namespace TorroRa.Objects.AllocationServiceModels
{
    public class BatchAllocation
    {
        public int BatchId { get; set; }
    }
}
