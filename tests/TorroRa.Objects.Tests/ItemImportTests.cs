/*
 * Checks that FlatImportItem.CreateImportItems merges rows that share an item number into one
 * item. It also checks that the merged item writes back one CSV line for each alias, each
 * dedicated location and each restricted zone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.ImportModels;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class ItemImportTests
    {
        [Fact]
        public void RowsMergeByItemNumberAndWriteBackOneLinePerAliasLocationAndZone()
        {
            // The A rows are separated by B, so merging must group by number, not by adjacency.
            // The second A row's description is ignored, and the first row's blank alias
            // description is filled in.
            var rows = new List<FlatImportItem>
            {
                new FlatImportItem { ItemNumber = "A", ItemDescription = "6\" pipe", ItemAlias = "111", ItemAliasDescription = " " },
                new FlatImportItem { ItemNumber = "B", ItemDescription = null },
                new FlatImportItem { ItemNumber = "A", ItemDescription = "Ignored", ItemAlias = "222", ItemAliasDescription = "EAN", DedicatedLocation = "L1", RestrictZone = "Z1" }
            };

            var items = FlatImportItem.CreateImportItems(rows);

            Assert.Equal(new[] { "A", "B" }, items.Select(i => i.ItemNumber));
            var a = items[0];
            Assert.Equal("6\" pipe", a.ItemDescription);
            // A blank alias description becomes UPC, while an explicit one such as EAN is kept.
            Assert.Equal(new[] { "111:UPC", "222:EAN" }, a.ItemAliasValues.Select(v => v.Value + ":" + v.Description));
            Assert.Equal(new[] { "L1" }, a.DedicatedLocations);
            Assert.Equal(new[] { "Z1" }, a.RestrictToZones);
            // A null description comes back as an empty string.
            Assert.Equal("", items[1].ItemDescription);

            var columns = a.ToHeaderCSV().TrimEnd().Split(',').ToList();
            // Splitting lines on commas works here only because no value in this test contains a
            // comma.
            var lines = a.ToCSV().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(',')).ToList();
            Assert.Equal(4, lines.Count);
            Assert.All(lines, l => Assert.Equal(columns.Count, l.Length));
            // The embedded quote is doubled inside the quoted field.
            Assert.Equal("\"6\"\" pipe\"", lines[0][columns.IndexOf("ItemDescription")]);
            Assert.Equal(new[] { "\"111\"", "\"222\"", "\"\"", "\"\"" }, lines.Select(l => l[columns.IndexOf("ItemAlias")]));
            Assert.Equal("\"L1\"", lines[2][columns.IndexOf("DedicatedLocation")]);
            Assert.Equal("\"Z1\"", lines[3][columns.IndexOf("RestrictZone")]);
            Assert.Equal("\"\"", lines[3][columns.IndexOf("DedicatedLocation")]);

            var single = items[1].ToCSV().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            // An item with no aliases, locations or zones still writes exactly one line, starting
            // with its quoted number.
            Assert.Equal("\"B\"", Assert.Single(single).Split(',')[0]);
        }
    }
}
