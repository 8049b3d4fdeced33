/*
 * One inventory row for import, an item quantity at a location with optional production date,
 * notes and lot, plus CSV export of itself. ToHeaderCSV and ToCSV both walk
 * GetType().GetProperties(), so a header line and data lines from the same type list their columns
 * in the same order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text;
using CsvHelper.Configuration.Attributes;

namespace TorroRa.Objects.ImportModels
{
    public class ImportInventory
    {
        [Required]
        public string ItemNumber { get; set; }
        [Required]
        public string Location { get; set; }
        [Required]
        public int Quantity { get; set; }
        [Optional]
        public DateTime? ProductionDate { get; set; }
        [Optional]
        public string Notes { get; set; }
        [Optional]
        public string Lot { get; set; }

        public string ToHeaderCSV()
        {
            Type itemType = GetType();
            var sb = new StringBuilder();
            foreach (var prop in itemType.GetProperties())
            {
                sb.Append(prop.Name + ",");
            }
            // Removes the trailing comma. The type always has properties, so there is always a
            // comma to remove.
            sb.Remove(sb.Length - 1, 1);
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Strings are wrapped in quotes with embedded quotes doubled; nulls produce empty fields.
        /// </summary>
        public string ToCSV()
        {
            Type itemType = GetType();
            var csv = new StringBuilder();
            foreach (var prop in itemType.GetProperties())
            {
                if (prop.PropertyType == typeof(string))
                {
                    csv.Append("\"" + prop.GetValue(this)?.ToString().Replace("\"", "\"\"") + "\",");
                }
                else
                {
                    // Non-string values are written unquoted through ToString, so a null
                    // ProductionDate gives an empty field and a date is written in the current
                    // culture's format.
                    csv.Append(prop.GetValue(this)?.ToString() + ",");
                }
            }
            csv.Remove(csv.Length - 1, 1);
            csv.AppendLine();
            return csv.ToString();
        }
    }
}
