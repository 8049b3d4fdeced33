/*
 * Describes a purchase order by number and location, with lines giving an item, an expected
 * quantity and a unit of measure. Details has no initializer, so it stays null until it is set.
 */
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ServiceModels
{
    public class BlindPo
    {
        public string PoNumber { get; set; }
        public string Location { get; set; }
        
        public List<BlindPoLine> Details { get; set; }
    }
    
    public class BlindPoLine
    {
        public string ItemNumber { get; set; }
        public int ExpectedQuantity { get; set; }
        public UOM Uom { get; set; }
    }
}
