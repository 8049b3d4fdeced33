/*
 * Queue operation kinds: CycleCount (0) or Replenishment (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum QueueOperation
    {
        CycleCount = 0,
        Replenishment = 1
    }
}
