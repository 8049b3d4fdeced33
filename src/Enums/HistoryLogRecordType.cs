/*
 * Kinds of history log records, numbered 0 through 43 with no gaps and one integer per member.
 */
namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// The numbers differ from HostTriggerType, so convert between the two by name rather than by
    /// cast: VerifyComplete is 9 here but 2 there, and PullComplete is 2 here but 4 there.
    /// </summary>
    public enum HistoryLogRecordType
    {
        OrderComplete = 0,
        PickComplete = 1,
        PullComplete = 2,
        PutComplete = 3,
        CycleCountComplete = 4,
        PackingComplete = 5,
        ReceiveComplete = 6,
        AllocationComplete = 7,
        MoveComplete = 8,
        VerifyComplete = 9,
        PoRecieveComplete = 10,
        PoReopen = 11,
        PoPutawayComplete = 12,
        PackingBoxAdded = 13,
        PackingBoxComplete = 14,
        StageItem = 15,
        ResetPicks = 16,
        BatchComplete = 17,
        PoComplete = 18,
        ItemCreated = 19,
        ItemUpdated = 20,
        ItemDeleted = 21,
        OrderCreated = 22,
        ResetInProcess = 23,
        ClearActiveFlag = 24,
        RemoveFromBatch = 25,
        OrderHold = 26,
        OrderRelease = 27,
        /// <summary>
        /// Explicit numbers fix each member's integer, so casting 28 back yields CalculatedWeight
        /// whatever the declaration order.
        /// </summary>
        CalculatedWeight = 28,
        InventoryAdd = 29,
        PackingOrderCreated = 30,
        PoCreated = 31,
        InventoryRemoved = 32,
        InventoryMoved = 33,
        ApiInventoryAdd = 34,
        ApiInventoryRemoved = 35,
        PackOne = 36,
        OrderDeleted = 37,
        PutawayPoCreated = 38,
        Reallocated = 39,
        PackingItemAdded = 40,
        AllocationButton = 41,
        ReAllocateButton = 42,
        UnAllocateButton = 43
    }
}
