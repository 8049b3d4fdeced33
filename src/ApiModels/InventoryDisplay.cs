/*
 * Flattens one inventory record, together with fields from its item and location, into a single
 * row for display or API output. Each stock figure appears twice: as a whole Quantity and as a
 * decimal CaseQuantity, for the current, old and allocated amounts. Several values that other
 * models hold as enums arrive here as plain strings, such as LocType. Nothing is computed in this
 * class; each property holds whatever value its caller sets.
 */
using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ApiModels
{
    public class InventoryDisplay
    {
        public int Id { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Decimal, so a fractional case count can sit beside the integer Quantity.
        /// </summary>
        public decimal CaseQuantity { get; set; }
        /// <summary>
        /// Kept beside Quantity, so both the old and the current count travel in one row.
        /// </summary>
        public int OldQuantity { get; set; }
        public decimal OldCaseQuantity { get; set; }
        public int AllocatedQuantity { get; set; }
        public decimal AllocatedCaseQuantity { get; set; }
        public DateTime CreateDateTime { get; set; }
        public DateTime UpdatedDateTime { get; set; }
        /// <summary>
        /// Not nullable, unlike LastCycleCountDate, so a record with no pick date still holds a
        /// DateTime, which is DateTime.MinValue unless a caller sets one.
        /// </summary>
        public DateTime LastPickedDateTime { get; set; }
        public string User { get; set; }
        public string Item { get; set; }
        public int ItemId { get; set; }
        public string ItemDescription { get; set; }
        public string Location { get; set; }
        public string LocationDisplay { get; set; }
        public int LocationId { get; set; }
        /// <summary>
        /// The location type is a string here, not the LocationType enum that EmptyLocation uses.
        /// </summary>
        public string LocType { get; set; }
        public string LocZone { get; set; }
        public string LocArea { get; set; }
        public string LocGroup { get; set; }
        public string LocPutawayZone { get; set; }
        public string CycleCount { get; set; }
        public string CycleCountUser { get; set; }
        /// <summary>
        /// Null when no cycle count date has been set.
        /// </summary>
        public DateTime? LastCycleCountDate { get; set; }
        public int PickSeq { get; set; }
        public int AllocSeq { get; set; }
        public int PutawaySeq { get; set; }
        public bool PickLast { get; set; }
        public bool LocEnableReplenish { get; set; }
        public bool ReqLot { get; set; }
        public bool ReqSerial { get; set; }
        public bool ReqProdDate { get; set; }
        public string HomeLoc { get; set; }
        public string ZoneRestrictions { get; set; }
        public string ItemPutawayZone { get; set; }
        public string MasterItem { get; set; }
        public bool ItemEnableReplenish { get; set; }
        public int ReplenishQty { get; set; }
        public int MinQty { get; set; }
        public int ReplenishQtyM { get; set; }
        public int MinQtyM { get; set; }
        public decimal Weight { get; set; }
        public decimal Cube { get; set; }
        public int CaseQty { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public string BarcodeField { get; set; }
        /// <summary>
        /// Committed, hold and available quantities are separate fields; AvailableQuantity is not
        /// derived from the others here.
        /// </summary>
        public int CommittedQuantity { get; set; }
        public int HoldQuantity { get; set; }
        public int AvailableQuantity { get; set; }
        public decimal InventoryCost { get; set; }
        public int Value { get; set; }
        public string PickZone { get; set; }
        public int ExpectedQty { get; set; }
        public int ReceivedQty { get; set; }
        public int PutawayQty { get; set; }
        public string ClientCode { get; set; }
    }
}
