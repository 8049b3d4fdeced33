/*
 * Turns flat item rows, each one line of a CSV whose [Optional] columns may be absent, into
 * ImportItemMaster records grouped by item number. CreateImportItems maps the first row for each
 * number into a new master with AutoMapper, which trims strings and turns null strings into empty
 * ones. Every later row with that number only adds its alias, dedicated location and restrict zone
 * to that master's lists. ImportItemMaster.ToCSV writes rows in this same shape, with one alias,
 * location or zone per row, so records can go out through it and come back in through this class.
 */
using AutoMapper;
using CsvHelper.Configuration.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace TorroRa.Objects.ImportModels
{
    public class FlatImportItem
    {
        public string ItemNumber { get; set; }
        [Optional]
        public string ItemDescription { get; set; }
        [Optional]
        public float? ItemWeight { get; set; }
        [Optional]
        public float? ItemCube { get; set; }
        [Optional]
        public string ImageUrl { get; set; }
        [Optional]
        public string Department { get; set; }
        [Optional]
        public string HomeLocation { get; set; }
        [Optional]
        public string Zone { get; set; }
        [Optional]
        public string RestrictZone { get; set; }
        [Optional]
        public bool? RequireLotNumber { get; set; }
        [Optional]
        public bool? RequireSerialNumber { get; set; }
        [Optional]
        public string PutawayZone { get; set; }
        [Optional]
        public bool? RequireProuctionDate { get; set; }
        [Optional]
        public bool? EnableReplenish { get; set; }
        [Optional]
        public int? MinQuantity { get; set; }
        [Optional]
        public int? ReplenishQuantity { get; set; }
        [Optional]
        public int? MinQuantity_M { get; set; }
        [Optional]
        public int? ReplenishQuantity_M { get; set; }
        [Optional]
        public string ReplenishmentZone { get; set; }
        [Optional]
        public string DedicatedLocation { get; set; }

        [Optional]
        public string CustomField1 { get; set; }

        [Optional]
        public string CustomField2 { get; set; }
        [Optional]
        public string CustomField3 { get; set; }
        [Optional]
        public string CustomField4 { get; set; }
        [Optional]
        public string Client { get; set; }
        [Optional]
        public int? CaseQuantity { get; set; }
        [Optional]
        public string ItemAlias { get; set; }
        [Optional]
        public string ItemAliasDescription { get; set; }
        /// <summary>
        /// Row order matters: scalar fields such as description, weight and zone come only from the
        /// first row of each item number, and later rows with other values for them are ignored.
        /// Example: rows (A, alias X) and (A, alias Y, new description) give one master A that
        /// keeps the first description and holds aliases X and Y.
        /// </summary>
        public static List<ImportItemMaster> CreateImportItems(IEnumerable<FlatImportItem> flatList)
        {
            var itemsList = new List<ImportItemMaster>();
            // The configuration is built on every call. The string-to-string converter also
            // applies to ItemNumber, which is why the lookup below compares against the trimmed,
            // null-to-empty form of the row's number.
            var config = new MapperConfiguration(c =>
            {
                c.CreateMap<FlatImportItem, ImportItemMaster>();
                c.CreateMap<string, string>().ConvertUsing(s => s == null ? "" : s.Trim());
            });
            IMapper mapper = config.CreateMapper();
            foreach (var flatImportItem in flatList)
            {
                // Linear search per row, so grouping is quadratic in the number of rows; matching
                // is exact and case-sensitive on the value as the mapper stores it.
                var item = itemsList.FirstOrDefault(x => x.ItemNumber == (flatImportItem.ItemNumber?.Trim() ?? ""));
                if (item == null)
                {
                    item = mapper.Map<ImportItemMaster>(flatImportItem);
                    itemsList.Add(item);
                }
                // Alias, location and zone values are read straight from the flat row, so the
                // mapper's trimming does not apply to them. Repeats are not removed, so the same
                // alias on two rows is added twice.
                if (!string.IsNullOrWhiteSpace(flatImportItem.ItemAlias))
                {
                    // A blank alias description is stored as "UPC".
                    var aliasDescription = string.IsNullOrWhiteSpace(flatImportItem.ItemAliasDescription) ? "UPC" : flatImportItem.ItemAliasDescription;
                    var aliasValue = new ItemAliasImport
                    {
                        Value = flatImportItem.ItemAlias,
                        Description = aliasDescription
                    };
                    item.ItemAliasValues.Add(aliasValue);
                }
                if (!string.IsNullOrWhiteSpace(flatImportItem.DedicatedLocation))
                {
                    item.DedicatedLocations.Add(flatImportItem.DedicatedLocation);
                }
                if (!string.IsNullOrWhiteSpace(flatImportItem.RestrictZone))
                {
                    item.RestrictToZones.Add(flatImportItem.RestrictZone);
                }
            }

            return itemsList;
        }
    }
}
