/*
 * Plain data holder for one line of an imported order; only the constructor has logic, and it
 * starts ItemAliases as an empty list.
 */
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// One imported order line: the line fields of FlatImportOrder, under the same names, and the
    /// item's aliases.
    /// </summary>
    public class ImportOrderDetail
    {
        public ImportOrderDetail()
        {
            // Starting empty lets a line with no aliases be enumerated or joined without a null
            // check; the setter still lets a caller replace the list.
            ItemAliases = new List<string>();
        }
        public int? LineNumber { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// Nullable quantity and line number let a row leave them blank instead of defaulting to
        /// zero.
        /// </summary>
        public double? Quantity { get; set; }
        public UOM? UOM { get; set; }
        public string PickLocation { get; set; }
        public string PickLocationDisplay { get; set; }
        /// <summary>
        /// PickSequence is not nullable, so an unset value reads as 0.
        /// </summary>
        public int PickSequence { get; set; }
        public string Zone { get; set; }
        public string LineNotes { get; set; }
        public bool? ItemRequiresLot { get; set; }
        public bool? ItemRequiresSerial { get; set; }
        public bool? ItemRequiresProductionDate { get; set; }
        public int? PresentationPriority { get; set; }
        public PresentationColor? PresentationColor { get; set; }
        public List<string> ItemAliases { get; set; }
    }
}
