/*
 * Types for inventory queries: an item-location key with notes and lot, and two ImportResponse
 * results that carry either a quantity or a list of ImportInventory rows.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.ImportModels
{
    public class ImportInventoryItemLocation
    {
        public string ItemNumber { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        public string Lot { get; set; }
    }
    public class ImportInventoryQuantityResult : ImportResponse
    {
        public int ResultQuantity { get; set; }
    }

    public class ImportInventoryListResult: ImportResponse
    {
        public List<ImportInventory> Inventories { get; set; }
    }
}
