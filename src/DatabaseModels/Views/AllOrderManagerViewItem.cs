/*
 * Maps rows of the AllOrderManagerView database view into a flat read model with order status,
 * pick and batch state, customer address, shipping and client columns. It does not derive from
 * BaseEntity, so its own Id marked with Key is the row identity. Its columns are the same as those
 * of OrderManagerViewItem, which reads a different view and marks its strings nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels.Views
{
    /// <summary>
    /// Table binds the type to this view name, which must match the database object exactly.
    /// </summary>
    [Table("AllOrderManagerView")]
    public class AllOrderManagerViewItem
    {
        [Key]
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        public string Allocated { get; set; }
        public int Sequence { get; set; }
        public OrderStatus OrderStatus { get; set; }
        public bool IsPackedOrVerified { get; set; }
        public string DeviceName { get; set; }
        public bool PickActive { get; set; }
        public DateTime? ShipDateTime { get; set; }
        public string CustomerName { get; set; }
        public DateTime? CreateDateTime { get; set; }
        public OrderPickMethod OrderPickMethod { get; set; }
        /// <summary>
        /// Upper-case names such as LINES, QUANTITY, ZONE and ITEM map to columns by name, since no
        /// Column attribute renames them.
        /// </summary>
        public int LINES { get; set; }
        public int QUANTITY { get; set; }
        public string ZONE { get; set; }
        public string ECommerceShop { get; set; }
        public string Notes { get; set; }
        public int ITEM { get; set; }
        public int ItemDescription { get; set; }
        public DateTime? CompletedDateTime { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
        public string ShipMethod { get; set; }
        public string Barcode { get; set; }
        public string BOLNumber { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }
        public string ProNumber { get; set; }
        public string ShippingCarrier { get; set; }
        public string Area { get; set; }
        public int PutawayZone { get; set; }
        public string BatchName { get; set; }
        /// <summary>
        /// BatchId is nullable, so a row can have no batch; BatchName and BatchId then carry no
        /// batch data.
        /// </summary>
        public int? BatchId { get; set; }
        public string CartType { get; set; }
        public string CompartmentName { get; set; }
        /// <summary>
        /// ClientId and Client give the optional client's key and name.
        /// </summary>
        public int? ClientId { get; set; }
        public string Client { get; set; }
    }
}
