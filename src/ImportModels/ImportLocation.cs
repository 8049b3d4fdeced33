using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using CsvHelper.Configuration.Attributes;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A bin location row for import and for export as comma-separated text.
    /// </summary>
    public class ImportLocation
    {
        public ImportLocation()
        {
            // Starts as false rather than null, so an unset PickLast exports as False.
            PickLast = false;
        }
        /// <summary>
        /// /Name of the bin location, must be unique
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Type of location. May be left blank
        /// </summary>
        [Optional]
        public ImportLocationType? LocationType { get; set; }

        /// <summary>
        /// What zone the bin is in. May be left blank.
        /// </summary>
        [Optional]
        public string Zone { get; set; }
        /// <summary>
        /// Where to pick product from the location when there is an order 
        /// with multiple products.
        /// </summary>
        [Optional]
        public int? PickSequence { get; set; }
        /// <summary>
        /// What is the bins purpose. May be left blank.
        /// Allocation is where picking is from. Work with us to determine correct value for each location.
        /// </summary>
        [Optional]
        public int? AllocationSequence { get; set; }
        /// <summary>
        /// What is the bins purpose. May be left blank.
        /// Putaway is where Red Stow guns go. Work with us to determine correct value for each location.
        /// </summary>
        [Optional]
        public int? PutawaySequence { get; set; }

        /// <summary>
        /// Indicates whether multiple products can be put in this location at the same time. May be left blank.
        /// </summary>
        [Optional]
        public bool? MultipleItems { get; set; }

        /// <summary>
        /// Indicates that this location or bin should be 
        /// picked from last on an order with multiple bins 
        /// while adhering to PickSequence. 
        /// May be left blank.
        /// </summary>
        [Optional]
        public bool? PickLast { get; set; }
        /// <summary>
        /// Allows automated replenishment for this location. May be left blank.
        /// </summary>
        [Optional]
        public bool? EnableReplenish { get; set; }
        /// <summary>
        /// Determines how products are put away. May be left blank.
        /// </summary>
        [Optional]
        public string PutawayZone { get; set; }
        /// <summary>
        /// Distinction used to divide a warehouse among cart pickers. 
        /// </summary>
        [Optional]
        public string AreaName { get; set; }
        /// <summary>
        /// Feasable inventory size for location. Any case locations may not take any weight. Only AutoMedium picker 
        /// may pick from AutoStation type. Pick sequence should be implemented in such a way that Medium and Station pickers may 
        /// both be configured to pick from the same location and Medium will only pick from Medium pickable locations.
        /// </summary>
        [Optional]
        public ImportLocationSize? LocationSize { get; set; }
        [Optional]
        public string Group { get; set; }
        [Optional]
        public int? Aisle { get; set; }
        [Optional]
        public int? Row { get; set; }
        [Optional]
        public int? Bay { get; set; }
        [Optional]
        public int? Tier { get; set; }
        [Optional]
        public int? Slot { get; set; }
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

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Column order follows reflection order of the public properties, the same order ToCSV
        /// uses.
        /// </summary>
        public string ToHeaderCSV()
        {
            Type model = GetType();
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
        /// Strings are quoted with embedded quotes doubled; a property that throws is logged and
        /// its column omitted.
        /// </summary>
        public string ToCSV()
        {
            var itemType = GetType();
            var csv = new StringBuilder();
            foreach (var prop in itemType.GetProperties())
            {
                try
                {
                    if (prop.PropertyType == typeof(string))
                    {
                        csv.Append("\"" + prop.GetValue(this)?.ToString().Replace("\"", "\"\"") + "\",");
                    }
                    else
                    {
                        csv.Append(prop.GetValue(this)?.ToString() + ",");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
            csv.Remove(csv.Length - 1, 1);
            csv.AppendLine();
            return csv.ToString();
        }
    }
}
