/*
 * Data shapes for order lines. ChaosOrder flattens an order's header fields, five custom fields
 * each with a separate label property, and a single item line with its quantities and aliases into
 * one object. ChaosOrderHeader wraps a list of these with a Total that is set on its own, and
 * nothing here keeps it equal to Orders.Count. ChaosPickRemove pairs an order id with a user id.
 */
using System;
using System.Collections.Generic;

namespace TorroRa.Objects.ServiceModels
{
    public class ChaosOrder
    {
        public int OrderId { get; set; }
        public string OrderNotes { get; set; }
        public string OrderNumber { get; set; }
        public string CustomerName { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        /// <summary>
        /// The fifth custom field is the only one that is not a string; it is a nullable date,
        /// while its label CustomFieldLabel5 stays a string.
        /// </summary>
        public DateTime? CustomField5 { get; set; }
        public string CustomFieldLabel1 { get; set; }
        public string CustomFieldLabel2 { get; set; }
        public string CustomFieldLabel3 { get; set; }
        public string CustomFieldLabel4 { get; set; }
        public string CustomFieldLabel5 { get; set; }
        public string ProNumber { get; set; }
        public string BolNumber { get; set; }
        public string ShipMethod { get; set; }
        public string OrderNumberBarcode { get; set; }
        public string StopNumber { get; set; }
        public int Sequence { get; set; }
        public int Qty { get; set; }
        public int RequestedQty { get; set; }
        public string UOM { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// Declared as IEnumerable, so aliases cannot be added through this property, and no
        /// constructor sets it, so it can be null.
        /// </summary>
        public IEnumerable<ChaosItemAlias> ItemAliases { get; set; }
        public string ItemImageUrl { get; set; }
        public string ItemDescription { get; set; }
    }

    public class ChaosOrderHeader
    {
        public List<ChaosOrder> Orders { get; set; }
        public int Total { get; set; }
    }
    
    public class ChaosItemAlias
    {
        public string Alias { get; set; } 
        public string AliasDescription { get; set; }
    }

    public class ChaosPickRemove
    {
        public int OrderId { get; set; }
        public int UserId { get; set; }
    }
}
