/*
 * Events that can fire a host trigger, each carrying a Display label that may differ from its
 * member name, as PoRecieve shows "PO Receive".
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Explicit numbers fix each integer, so casting 2 yields VerifyComplete regardless of
    /// declaration order.
    /// </summary>
    public enum HostTriggerType
    {
        [Display(Name = "Order Complete")]
        OrderComplete = 0,
        [Display(Name = "Pick Complete")]
        PickComplete = 1,
        [Display(Name = "Verify Complete")]
        VerifyComplete = 2,
        [Display(Name = "Put Complete")]
        PutComplete = 3,
        [Display(Name = "Pull Complete")]
        PullComplete = 4,
        [Display(Name = "Move Complete")]
        MoveComplete = 5,
        [Display(Name = "PO Receive")]
        PoRecieve = 6,
        [Display(Name = "PO Putaway")]
        PoPutaway = 7,
        [Display(Name = "Cycle Count Complete")]
        CycleCountComplete = 8,
        [Display(Name = "Packing Order Complete")]
        PackingOrderComplete = 9,
        [Display(Name = "Packing Box Added")]
        PackingBoxAdded = 10,
        [Display(Name = "Packing Box Complete")]
        PackingBoxComplete = 11,
        /// <summary>
        /// Numbering jumps from 11 to 103 here, so values 12 through 102 cast to this enum give an
        /// undefined value that Enum.IsDefined rejects.
        /// </summary>
        [Display(Name = "Allocation Status")]
        AllocationStatus = 103,
        [Display(Name = "Staged Item")]
        StagedItem = 104,
        [Display(Name = "Batch Complete")]
        BatchComplete = 105,
        [Display(Name = "PO Complete")]
        PoComplete = 106,
        [Display(Name = "Weight Calculated")]
        WeightCalculated = 107,
        [Display(Name = "Reprint Message")]
        ReprintMessage = 108,
        [Display(Name = "Order Lock")]
        OrderLock = 109,
        [Display(Name = "Pack One Complete")]
        PackOneComplete = 110,
        [Display(Name = "Order Split")]
        OrderSplit = 111,
        [Display(Name = "Order Edit")]
        OrderEdit = 112,
        /// <summary>
        /// CUSTOM sits far from the rest at 999999, the only member above 112.
        /// </summary>
        [Display(Name = "Custom")]
        CUSTOM = 999999
    }
}
