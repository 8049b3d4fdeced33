/*
 * Settings entity for a group of users. It holds the users in the group, most of it as boolean
 * switches that turn a workflow on or off or change how that workflow behaves. Most properties
 * carry a DataAnnotations Display name, which is the label shown on screens. Many of those labels
 * differ from the property names, so code that reads a setting must use the property name, not the
 * label. Besides the switches there is a ReasonCodeMode enum and an optional link to a
 * FusionTimeout record.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Group : BaseEntity
    {
        /// <summary>
        /// The name is the only property marked Required; the booleans default to false and the
        /// enum to its zero value.
        /// </summary>
        [Required]
        public string Name { get; set; }

        [Display(Name ="Verify Location")]
        public bool VerifyLocation { get; set; }

        [Display(Name = "Verify Item")]
        public bool VerifyItem { get; set; }

        [Display(Name = "Verify Quantity")]
        public bool VerifyQuantity { get; set; }

        [Display(Name = "Verify Cart Compartment")]
        public bool VerifyCartCompartment { get; set; }

        [Display(Name = "Auto Next Pick")]
        public bool AutoNextPick { get; set; }

        [Display(Name = "Auto Next Replenishment")]
        public bool AutoNextReplenishment { get; set; }

        /// <summary>
        /// Labelled "Show Order Notes Button"; ForceShowNotes below is a separate switch labelled
        /// "Force Show Order Notes".
        /// </summary>
        [Display(Name = "Show Order Notes Button")]
        public bool ShowNotes { get; set; }

        [Display(Name ="Force Show Order Notes")]
        public bool ForceShowNotes { get; set; }

        [Display(Name = "Swap Description/Notes")]
        public bool SwapDescriptionNotes { get; set; }
        
        [Display(Name = "Swipe vs. Scan")]
        public bool SwipeVsScan { get; set; }

        [Display(Name = "Allow Overpick")]
        public bool AllowOverPick { get; set; }

        [Display(Name = "Allow Verify All")]
        public bool AllowVerifyAll { get; set; }

        [Display(Name = "Do Cart Picking")]
        public bool DoCartPicking { get; set; }

        [Display(Name ="Complete On Verify Scans")]
        public bool AutoCompleteOnVerify { get; set; }

        [Display(Name = "Enter Pick Order Number")]
        public bool EnterPickOrder { get; set; }

        [Display(Name = "Batch Picks Before Puts")]
        public bool BatchPicksBeforePuts { get; set; }

        /// <summary>
        /// Labelled "Scan Each Item", although the property name refers to forcing an item scan on
        /// verify.
        /// </summary>
        [Display(Name = "Scan Each Item")]
        public bool ForceVerifyItemScan { get; set; }

        [Display(Name = "Force Verify Lot Scan")]
        public bool ForceVerifyLotScan { get; set; }

        [Display(Name = "Hide Expected Qty")]
        public bool HideExpectedReceiveQuantity { get; set; }

        /// <summary>
        /// Labelled "Default Quantity to 1"; it is a boolean, and the quantity 1 comes from the
        /// label, not from any value stored here.
        /// </summary>
        [Display(Name = "Default Quantity to 1")]
        public bool SlottingDefaultQuantity { get; set; }

        [Display(Name = "Force Receive Item Scan")]
        public bool ForceReceiveItemScan { get; set; }

        [Display(Name = "Receive To Storage")]
        public bool ReceiveToStorage { get; set; }

        [Display(Name = "Verify Item on Putaway")]
        public bool VerifyPutawayItem { get; set; }
        
        /// <summary>
        /// The Slotting properties here are all labelled "Inventory" (Put, Pull, Move, Bulk Move),
        /// so screens and code use different words for the same switches.
        /// </summary>
        [Display(Name = "Allow Inventory Put")]
        public bool AllowSlottingPut { get; set; }

        [Display(Name = "Allow Inventory Pull")]
        public bool AllowSlottingPull { get; set; }
        
        [Display(Name = "Allow Inventory Move")]
        public bool AllowSlottingMove { get; set; }

        [Display(Name = "Allow Location Move")]
        public bool AllowLocationMove { get; set; }

        [Display(Name = "Allow Location Lookup")]
        public bool AllowLocationLookup { get; set; }

        [Display(Name = "Allow Bulk Inventory Move")]
        public bool AllowSlottingBulkMove { get; set; }

        [Display(Name = "Restrict Inventory Moves Between Areas")]
        public bool RestrictSlottingZoneMove { get; set; }

        [Display(Name = "Hide Cycle Count Quantity")]
        public bool HideCycleCountQuantity { get; set; }

        [Display(Name = "Scan Each Item Cycle Count")]
        public bool ScanCycleCount { get; set; }

        [Display(Name = "Scan Each Item When Packing")]
        public bool ScanItemPacking { get; set; }
        
        [Display(Name = "Close on Pack All")]
        public bool CompleteOnPackAll { get; set; }

        [Display(Name = "Allow Close All")]
        public bool PackingCloseAll { get; set; }

        /// <summary>
        /// Labelled "Show Remaining Inventory"; the property name speaks of an inventory return on
        /// pick.
        /// </summary>
        [Display(Name = "Show Remaining Inventory")]
        public bool PickShowInventoryReturn { get; set; }

        [Display(Name = "Allow Pick Location Override")]
        public bool AllowPickLocationOverride { get; set; }   
        
        [Display(Name = "Allow Batch Pick Skip")]
        public bool AllowBatchPickSkip { get; set; }

        [Display(Name = "Require PO Number")]
        public bool RequirePONumber { get; set; }

        [Display(Name = "Allow Pick Staging")]
        public bool AllowStageSinglePick { get; set; }
        
        [Display(Name = "Allow Batch Pick Staging")]
        public bool AllowStageBatchPick { get; set; }

        [Display(Name = "Allow Packing Staging")]
        public bool AllowStagePacking { get; set; }

        [Display(Name = "Allow Pre-Packing Staging")]
        public bool AllowStagePrePacking { get; set; }

        [Display(Name = "Record LPN")]
        public bool RecordLPNOnVerify { get; set; }

        [Display(Name = "Cycle Count Display Case Qty")]
        public bool CycleCountDisplayCase { get; set; }

        [Display(Name = "Manage Inventory Display Case Qty")]
        public bool ManageInventoryDisplayCase { get; set; }

        [Display(Name = "Replenishment Display Case Qty")]
        public bool ReplenishmentDisplayCase { get; set; }

        [Display(Name = "Allow Convert Order Detail Line to Eaches")]
        public bool AllowConvertToEaches { get; set; }

        [Display(Name ="Show Weight Button")]
        public bool ShowWeightCalcButton { get; set; }

        [Display(Name ="Cart Type Selection")]
        public bool CartTypeSelection { get; set; }

        [Display(Name ="Quantity 1 Put Scan")]
        public bool SingleQtyPut { get; set; }

        [Display(Name ="Enable Put Complete Scan")]
        public bool EnablePutCompleteScan { get; set; }

        [Display(Name ="Putaway Verify Home Location Scan")]
        public bool PutawayVerifyHomeLocationScan { get; set; }

        [Display(Name = "Scan Each Item Receiving")]
        public bool ReceiveSingleQtyScan { get; set; }

        [Display(Name = "Single Pick Disable Qty Popup")]
        public bool SinglePickQtyDisable { get; set; }

        [Display(Name = "Enable PackAll Function")]
        public bool EnablePackAll { get; set; }

        /// <summary>
        /// The three Put, Pull and Move reason-code switches sit alongside ReasonCodeMode below,
        /// which is a separate enum setting and not derived from them.
        /// </summary>
        [Display(Name = "Enable Reason Codes on Put")]
        public bool PutReasonCodes { get; set; }

        [Display(Name = "Enable Reason Codes on Pull")]
        public bool PullReasonCodes { get; set; }

        [Display(Name = "Enable Reason Codes on Move")]
        public bool MovesReasonCodes { get; set; }

        [Display(Name = "Putaways by Cart")]
        public bool PutawaysByCart { get; set; }

        [Display(Name = "Reason Code Mode")]
        public ReasonCodeMode ReasonCodeMode { get; set; }

        [Display(Name = "Show All Batch Lines")]
        public bool ShowAllBatchLines { get; set; }

        [Display(Name = "Restrict Inventory Adj By Area")]
        public bool RestrictInventoryAdjustmentsByArea { get; set; }

        [Display(Name = "PackOne Enable Box Type Selection")]
        public bool PackOneBoxSelection { get; set; }

        [Display(Name = "Verify Enable Box Type Selection")]
        public bool VerifyBoxSelection { get; set; }

        [Display(Name = "Packing Enable Box Type Selection")]
        public bool PackingBoxSelection { get; set; }

        /// <summary>
        /// Labelled with "PackOne" even though the property name speaks of packing;
        /// EnableChaosVerify further down also carries a "PackOne" label.
        /// </summary>
        [Display(Name = "PackOne Enable Box Weight Verification")]
        public bool PackingVerifyBoxWeight { get; set; }

        /// <summary>
        /// ForceShowNotesPacking and ForceShowNotesVerify share the label "Force Show Notes". Only
        /// the property name tells them apart, and both are separate from ForceShowNotes above.
        /// </summary>
        [Display(Name = "Force Show Notes")]
        public bool ForceShowNotesPacking { get; set; }

        [Display(Name = "Force Show Notes")]
        public bool ForceShowNotesVerify { get; set; }

        [Display(Name = "Force Scan Non Zero Qty Items")]
        public bool ForcePackingScan { get; set; }

        /// <summary>
        /// Whether timeouts are enabled is stored separately from whether a FusionTimeout record is
        /// linked, so the flag can be true while FusionTimeoutId is null, or false while it is set.
        /// </summary>
        [Display(Name ="Enable Fusion Timeout")]
        public bool EnableFusionTimeout { get; set; }
        /// <summary>
        /// Nullable, so a group may have no FusionTimeout row at all.
        /// </summary>
        public virtual int? FusionTimeoutId { get; set; }
        public virtual FusionTimeout FusionTimeout { get; set; }

        /// <summary>
        /// The Enable switches from here down turn whole workflows on or off for the group. The
        /// remaining switches above tune how those workflows behave.
        /// </summary>
        [Display(Name = "Enable Single Pick")]
        public bool EnableSinglePick { get; set; }

        [Display(Name ="Enable Batch Pick")]
        public bool EnableBatchPick { get; set; }

        [Display(Name = "Enable SpeedCell Pick")]
        public bool EnableSpeedCellPick { get; set; }

        [Display(Name = "Enable Cycle Count")]
        public bool EnableCycleCount { get; set; }

        [Display(Name ="Enable Packing")]
        public bool EnablePacking { get; set; }
        
        [Display(Name = "Enable Receiving")]
        public bool EnableReceiving { get; set; }

        [Display(Name = "Enable Verify")]
        public bool EnableVerify { get; set; }

        /// <summary>
        /// Labelled "Enable Manage Inventory", matching the Slotting-named switches above.
        /// </summary>
        [Display(Name = "Enable Manage Inventory")]
        public bool EnableSlotting { get; set; }

        [Display(Name ="Enable Batch Build")]
        public bool EnableBatchBuild { get; set; }

        [Display(Name = "Enable Putaway")]
        public bool EnablePutaway { get; set; }

        [Display(Name = "Enable Replenishment")]
        public bool EnableReplenishment { get; set; }

        /// <summary>
        /// Labelled "Enable PackOne"; the property name itself does not contain that word.
        /// </summary>
        [Display(Name = "Enable PackOne")]
        public bool EnableChaosVerify { get; set; }

        /// <summary>
        /// The users that belong to this group.
        /// </summary>
        public virtual ICollection<User> Users { get; set; }
    }
}
