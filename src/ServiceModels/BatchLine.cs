/*
 * Holds one pick line of a batch: the item at a location with its total quantity, and a list of
 * compartments that each carry their own quantity, order number, line number and row and column
 * position. BatchLine fills both list properties with empty lists in its constructor, and
 * BatchLineCompartment does the same for its dictionary, so a new object can be added to without a
 * null check. These types carry data only. Nothing here keeps TotalQuantity equal to the sum of
 * the compartment quantities, or keeps Row and Column within Rows and Cols.
 */
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ServiceModels
{
    public class BatchLine
    {
        /// <summary>
        /// Empty lists here mean a new line iterates as having no aliases and no compartments,
        /// where an unset list would be null.
        /// </summary>
        public BatchLine()
        {
            ItemAliases = new List<string>();
            Compartments = new List<BatchLineCompartment>();
        }

        public string Location { get; set; }
        public string LocationDisplay { get; set; }
        public string Zone { get; set; }
        public string ItemNumber { get; set; }
        public string ItemImageUrl { get; set; }
        public string ItemDescription { get; set; }
        public int TotalQuantity { get; set; }
        public int OrderDetailId { get; set; }
        public bool IsPicked { get; set; }
        public int Rows { get; set; }
        public int Cols { get; set; }
        public bool ItemRequiresLot { get; set; }
        public bool ItemRequiresSerial { get; set; }
        public int ReturnQuantity { get; set; }
        public List<string> ItemAliases { get; set; }
        public List<BatchLineCompartment> Compartments { get; set; }
        public int PickLocationId { get; set; }
        public int ItemMasterId { get; set; }
        public int LocationType { get; set; }
        public string Notes { get; set; }
        public UOM UnitOfMeasure { get; set; }
    }
    
    public class BatchLineCompartment
    {
        public BatchLineCompartment()
        {
            OrderDetailIds = new Dictionary<string, int>();
        }

        public int OrderDetailId { get; set; }
        /// <summary>
        /// Maps string keys to order detail ids, next to the single OrderDetailId above; the
        /// constructor starts it empty.
        /// </summary>
        public Dictionary<string, int> OrderDetailIds { get; set; }
        public string CompartmentName { get; set; }
        public int Quantity { get; set; }
        public string OrderNumber { get; set; }
        public int LineNumber { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
    }
}
