/*
 * Groups flat order-line rows into ImportOrderHeader records, each holding one ImportOrderDetail
 * per row. CreateImportOrderHeaders maps the first row of each order number into a header with
 * AutoMapper. It then maps every row, that first one included, into a detail appended to the
 * matching header. Strings are trimmed but nulls stay null, unlike in the item import. Line
 * numbers and pick sequences left at zero are filled in from each row's position within its order,
 * so input order decides them.
 */
using AutoMapper;
using CsvHelper.Configuration.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    public class FlatImportOrder
    {

        /// <summary>
        /// Properties without [Optional], such as this one, OrderStatus, PickMethod, LineNumber,
        /// ItemNumber, ItemDescription and Quantity, are columns CsvHelper expects in the header
        /// under its default validation, even where the type is nullable.
        /// </summary>
        public string OrderNumber { get; set; }
        [Optional]
        public int? Sequence { get; set; }
        [Optional]
        public string StopNumber { get; set; }
        [Optional]
        public string BOLNumber { get; set; }
        [Optional]
        public string ProNumber { get; set; }
        [Optional]
        public string CustomerName { get; set; }
        [Optional]
        public string CustomerNumber { get; set; }
        [Optional]
        public string CustomerAddress { get; set; }
        [Optional]
        public string CustomerAddress2 { get; set; }
        [Optional]
        public string CustomerCity { get; set; }
        [Optional]
        public string CustomerState { get; set; }
        [Optional]
        public string CustomerZip { get; set; }
        [Optional]
        public string CustomerCountry { get; set; }
        public int? OrderStatus { get; set; }
        [Optional]
        public DateTime? ShipDateTime { get; set; }
        [Optional]
        public DateTime? CreateDateTime { get; set; }
        [Optional]
        public string Notes { get; set; }
        [Optional]
        public string VendorName { get; set; }
        [Optional]
        public string BatchName { get; set; }
        [Optional]
        public string CompartmentName { get; set; }
        [Optional]
        public string CartTypeName { get; set; }
        [Optional]
        public int? BatchSequence { get; set; }
        [Optional]
        public string PickZoneName { get; set; }
        [Optional]
        public string PickAreaName { get; set; }
        public int? PickMethod { get; set; }
        [Optional]
        public string ShipMethod { get; set; }
        public int? LineNumber { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public double? Quantity { get; set; }
        [Optional]
        public UOM? UOM { get; set; }
        [Optional]
        public string PickLocation { get; set; }
        [Optional]
        public string PickLocationDisplay { get; set; }
        [Optional]
        public int? PickSequence { get; set; }
        [Optional]
        public string Zone { get; set; }
        [Optional]
        public string LineNotes { get; set; }
        [Optional]
        public bool? ItemRequiresLot { get; set; }
        [Optional]
        public bool? ItemRequiresSerial { get; set; }
        [Optional]
        public bool? ItemRequiresProductionDate { get; set; }
        [Optional]
        public string ItemUPC { get; set; }
        [Optional]
        public bool? DoAllocateNow { get; set; }
        [Optional]
        public bool? CaseConvert { get; set; }
        [Optional]
        public bool? AllowCaseToEachConversion { get; set; }
        [Optional]
        public bool? UseLIFO { get; set; }
        [Optional]
        public string ExternalId { get; set; }
        [Optional]
        public string ShippingCarrier { get; set; }
        [Optional]
        public string CustomField1 { get; set; }
        [Optional]
        public string CustomField2 { get; set; }
        [Optional]
        public string CustomField3 { get; set; }
        [Optional]
        public string CustomField4 { get; set; }
        [Optional]
        public DateTime? CustomField5 { get; set; }
        [Optional]
        public int? PresentationPriority { get; set; }
        [Optional]
        public PresentationColor? PresentationColor { get; set; }
        /// <summary>
        /// Rows of one order need not be adjacent. Each row is matched to an existing header by a
        /// linear search, so the work grows with the number of rows times the number of distinct
        /// orders.
        /// </summary>
        public static List<ImportOrderHeader> CreateImportOrderHeaders(IEnumerable<FlatImportOrder> flatList)
        {
            var orderHeaders = new List<ImportOrderHeader>();
            var config = new MapperConfiguration(c =>
            {
                c.CreateMap<FlatImportOrder, ImportOrderHeader>();
                c.CreateMap<FlatImportOrder, ImportOrderDetail>();
                c.CreateMap<string, string>().ConvertUsing(s => s == null ? s : s.Trim());
            });
            IMapper mapper = config.CreateMapper();
            foreach (var flatImportOrder in flatList)
            {
                // A null OrderNumber compares equal to a header whose OrderNumber was mapped as
                // null, so all rows without an order number share one header.
                var header = orderHeaders.FirstOrDefault(o => o.OrderNumber == flatImportOrder.OrderNumber?.Trim());
                if (header == null)
                {
                    header = mapper.Map<ImportOrderHeader>(flatImportOrder);
                    // A new header's status is always set to Available, replacing any value the
                    // mapper set from the row.
                    header.OrderStatus = ImportOrderStatus.Available;
                    orderHeaders.Add(header);
                }
                var detail = mapper.Map<ImportOrderDetail>(flatImportOrder);
                // A LineNumber of 0 becomes the detail's position in its order: the third row for
                // an order, with two details already added, gets 3. A null LineNumber does not
                // equal 0 and is left as is.
                if (detail.LineNumber == 0)
                {
                    detail.LineNumber = header.OrderDetails.Count + 1;
                }
                // A zero PickSequence takes the line number, or 1 when the line number is null.
                // Because this runs after the step above, a row with both at zero gets its
                // position for both.
                if (detail.PickSequence == 0)
                {
                    detail.PickSequence = detail.LineNumber ?? 1;
                }
                // The UPC is added untrimmed, because it is read from the flat row rather than
                // from the mapped detail.
                if (!string.IsNullOrWhiteSpace(flatImportOrder.ItemUPC))
                {
                    detail.ItemAliases.Add(flatImportOrder.ItemUPC);
                }
                header.OrderDetails.Add(detail);
            }

            return orderHeaders;
        }
    }
}
