/*
 * Represents a bundle made of component lines and exports it as CSV in the FlatBundleImport shape.
 * ToHeaderCSV lists FlatBundleImport's property names, and ToCSV writes values in that same
 * reflection order, so the header and the rows line up. Call ToHeaderCSV once and ToCSV once per
 * bundle. Each component becomes one row that repeats the bundle number and active flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TorroRa.Objects.ImportModels
{
    public class ImportBundleHeader
    {
        /// <summary>
        /// BundleDetails starts empty, so Count and Select work on a new header.
        /// </summary>
        public ImportBundleHeader()
        {
            BundleDetails = new List<ImportBundleDetail>();
        }
        public int ItemId { get; set; }
        public string BundleNumber { get; set; }
        public bool Active { get; set; }
        public int Quantity { get; set; }
        public string ItemNumber { get; set; }
        public List<ImportBundleDetail> BundleDetails { get; set; }

        public override string ToString()
        {
            return $"{BundleNumber} x {BundleDetails.Count} lines";
        }

        /// <summary>
        /// Column names come from FlatBundleImport, matching the rows ToCSV writes.
        /// </summary>
        public string ToHeaderCSV()
        {
            Type model = typeof(FlatBundleImport);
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
        /// Writes one FlatBundleImport line per component line, or one line from this header's own
        /// values when there are none. Embedded quotes in strings are doubled.
        /// </summary>
        public string ToCSV()
        {
            var itemType = typeof(FlatBundleImport);
            var csv = new StringBuilder();
            // Each row takes Quantity and ItemNumber from a detail. Only when BundleDetails is
            // empty does DefaultIfEmpty supply a single row built from the header's own Quantity
            // and ItemNumber. Example: a bundle with details (X, 2) and (Y, 1) writes two rows,
            // while a bundle with none writes one.
            var rows = BundleDetails.Select(d => new FlatBundleImport { BundleNumber = BundleNumber, Active = Active, Quantity = d.Quantity, ItemNumber = d.ItemNumber })
                .DefaultIfEmpty(new FlatBundleImport { BundleNumber = BundleNumber, Active = Active, Quantity = Quantity, ItemNumber = ItemNumber });
            foreach (var row in rows)
            {
                foreach (var prop in itemType.GetProperties())
                {
                    // If reading a property throws, the error is written to the console and that
                    // column is skipped, which shifts the row's later values one place left.
                    try
                    {
                        if (prop.PropertyType == typeof(string))
                        {
                            csv.Append("\"" + prop.GetValue(row)?.ToString().Replace("\"", "\"\"") + "\",");
                        }
                        else
                        {
                            csv.Append(prop.GetValue(row)?.ToString() + ",");
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                }
                // Drops the trailing comma of each row before the line break.
                csv.Remove(csv.Length - 1, 1);
                csv.AppendLine();
            }
            return csv.ToString();
        }
    }
}
