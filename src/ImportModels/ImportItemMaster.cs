/*
 * Holds one item master record for import and writes it back out as CSV rows in the FlatImportItem
 * shape. ToCSV first flattens the item through ToFlatImportItems, which copies matching properties
 * with AutoMapper and spreads the alias, dedicated location and restrict-zone lists over separate
 * rows. It then quotes the strings and writes values in the order of FlatImportItem's properties,
 * the same order ToHeaderCSV lists. FlatImportItem.CreateImportItems groups such rows by item
 * number again, rebuilding the three lists.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    public class ImportItemMaster
    {
        /// <summary>
        /// The three lists start empty, so imports can add to them without a null check.
        /// </summary>
        public ImportItemMaster()
        {
            ItemAliasValues = new List<ItemAliasImport>();
            RestrictToZones = new List<string>();
            DedicatedLocations = new List<string>();
        }
        [Required]
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public float ItemWeight { get; set; }
        public float ItemCube { get; set; }
        public string ImageUrl { get; set; }
        public int MinQuantity { get; set; }
        public int ReplenishQuantity { get; set; }
        public int MinQuantity_M { get; set; }
        public int ReplenishQuantity_M { get; set; }
        public string ReplenishmentZone { get; set; }
        public string Department { get; set; }
        public string HomeLocation { get; set; }
        public string Zone { get; set; }
        public string MasterItem { get; set; }
        public bool EnableReplenish { get; set; }
        public bool RequireLotNumber { get; set; }
        public bool RequireSerialNumber { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public float ItemUnitCost { get; set; }
        public List<string> DedicatedLocations { get; set; }
        public List<string> RestrictToZones { get; set; }
        public string PutawayZone { get; set; }
        public int CaseQuantity { get; set; }
        public List<ItemAliasImport> ItemAliasValues { get; set; }
        public string ExternalId { get; set; }
        public string Client { get; set; }
        public string HTSCode { get; set; }
        public string CountryOfOrigin { get; set; }
        public decimal? Value { get; set; }
        public WeightUOM WeightUOM { get; set; }
        public bool IsHazardous { get; set; }

        public override string ToString()
        {
            return ItemNumber;
        }

        /// <summary>
        /// Column names come from FlatImportItem, not from this class, because rows are written in
        /// that shape. Properties without a FlatImportItem counterpart, such as ExternalId or
        /// HTSCode, get no column.
        /// </summary>
        public string ToHeaderCSV()
        {
            Type model = typeof(FlatImportItem);
            var sb = new StringBuilder();
            foreach (var prop in model.GetProperties())
            {
                sb.Append(prop.Name + ",");
            }
            sb.Remove(sb.Length - 1, 1);
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Each flattened row has its trailing comma removed and ends with a line break, so the
        /// result holds one CSV line per row.
        /// </summary>
        public string ToCSV()
        {
            var itemType = typeof(FlatImportItem);
            var csv = new StringBuilder();
            var flatItems = ToFlatImportItems();
            foreach (var item in flatItems)
            {
                foreach (var prop in itemType.GetProperties())
                {
                    if (prop.PropertyType == typeof(string))
                    {
                        var csvValue = (string)prop.GetValue(item);
                        // A null string is written as an empty quoted field.
                        if (csvValue != null)
                        {
                            if (csvValue.Contains("\""))
                            {
                                csvValue = csvValue.Replace("\"", "\"\"");
                            }
                            csv.Append("\"" + csvValue + "\",");
                        }
                        else
                        {
                            csv.Append("\"" + prop.GetValue(item)?.ToString() + "\",");
                        }
                    }
                    else if (prop.PropertyType == typeof(Enums.UOM))
                    {
                        csv.Append("\"" + prop.GetValue(item)?.ToString() + "\",");
                    }
                    else
                    {
                        // Numbers and booleans are written unquoted through ToString.
                        csv.Append(prop.GetValue(item)?.ToString() + ",");
                    }
                }
                csv.Remove(csv.Length - 1, 1);
                csv.AppendLine();
            }
            return csv.ToString();
        }

        /// <summary>
        /// Each alias, dedicated location and restrict zone gets its own row, copied fresh from
        /// this item by the mapper, so no row carries two list values. Example: two aliases, one
        /// location and no zones give three rows, in the order alias 1, alias 2, location. An item
        /// with all three lists empty gives a single row of its base fields.
        /// </summary>
        private List<FlatImportItem> ToFlatImportItems()
        {
            var config = new MapperConfiguration(c =>
            {
                c.CreateMap<ImportItemMaster, FlatImportItem>();
            });
            IMapper mapper = config.CreateMapper();
            var itemList = new List<FlatImportItem>();
            var item = mapper.Map<FlatImportItem>(this);
            if (ItemAliasValues != null && ItemAliasValues.Count > 0)
            {
                foreach (var alias in ItemAliasValues)
                {
                    item.ItemAlias = alias.Value;
                    item.ItemAliasDescription = alias.Description;
                    itemList.Add(item);
                    // Mapping again after each add gives the next row its own object. The copy
                    // left over after the last loop is the one added below when no list had
                    // values.
                    item = mapper.Map<FlatImportItem>(this);
                }
            }
            if (DedicatedLocations != null && DedicatedLocations.Count > 0)
            {
                foreach (var location in DedicatedLocations)
                {
                    item.DedicatedLocation = location;
                    itemList.Add(item);
                    item = mapper.Map<FlatImportItem>(this);
                }
            }
            if (RestrictToZones != null && RestrictToZones.Count > 0)
            {
                foreach (var zone in RestrictToZones)
                {
                    item.RestrictZone = zone;
                    itemList.Add(item);
                    item = mapper.Map<FlatImportItem>(this);
                }
            }

            if (itemList.Count == 0)
            {
                itemList.Add(item);
            }
            return itemList;
        }
    }

    /// <summary>
    /// An alias value and its description. On import, the description is set to "UPC" when the row
    /// leaves it blank.
    /// </summary>
    public class ItemAliasImport
    {
        public string Value { get; set; }
        public string Description { get; set; }
    }
}
