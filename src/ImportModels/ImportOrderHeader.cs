/*
 * Plain data holder for one imported order, carrying customer, shipping, batch, picking and custom
 * fields plus its lines. Only the constructor has logic, and it starts OrderDetails as an empty
 * list.
 */
using System;
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// An imported order: the header fields of FlatImportOrder, under the same names, and its
    /// lines.
    /// </summary>
    public class ImportOrderHeader
    {
        public ImportOrderHeader()
        {
            // An empty list lets a header with no lines report Count 0, as the example program
            // prints, instead of failing on null.
            OrderDetails = new List<ImportOrderDetail>();
        }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Nullable numbers and flags, such as Sequence, BatchSequence and DoAllocateNow, keep an
        /// unset value apart from 0 or false.
        /// </summary>
        public int? Sequence { get; set; }
        public string StopNumber { get; set; }
        public string BOLNumber { get; set; }
        public string ProNumber { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerCountry { get; set; }
        /// <summary>
        /// OrderStatus is the only enum here that is not nullable, so a header left unset carries
        /// the enum's default value.
        /// </summary>
        public ImportOrderStatus OrderStatus { get; set; }
        public DateTime? ShipDateTime { get; set; }
        public DateTime? CreateDateTime { get; set; }
        public string Notes { get; set; }
        public string VendorName { get; set; }
        public string BatchName { get; set; }
        public string CompartmentName { get; set; }
        public string CartTypeName { get; set; }
        public int? BatchSequence { get; set; }
        public string PickZoneName { get; set; }
        public string PickAreaName { get; set; }
        /// <summary>
        /// PickMethod, unlike OrderStatus, is nullable and can stay unset.
        /// </summary>
        public ImportOrderPickMethod? PickMethod { get; set; }
        public string ShipMethod { get; set; }
        public bool? DoAllocateNow { get; set; }
        public bool? CaseConvert { get; set; }
        public bool? AllowCaseToEachConversion { get; set; }
        public bool? UseLIFO { get; set; }
        public string ExternalId { get; set; }
        public string ShippingCarrier { get; set; }
        /// <summary>
        /// CustomField1 to CustomField4 hold free text, while CustomField5 holds a nullable date.
        /// </summary>
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
        public List<ImportOrderDetail> OrderDetails { get; set; }
    }
}
