/*
 * Checks how FlatBundleImport.CreateImportBundleHeaders groups flat bundle rows into headers with
 * detail lines, and how an ImportBundleHeader writes itself back as CSV.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.ImportModels;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class BundleImportTests
    {
        [Fact]
        public void OneHeaderPerBundleInOrderOfFirstAppearanceAndOneDetailPerRow()
        {
            // K2 appears twice, the second time as " K2 ", so the grouping must trim bundle
            // numbers. The second row's Active false must not override the first row's true.
            var rows = new List<FlatBundleImport>
            {
                new FlatBundleImport { BundleNumber = "K2", Active = true, Quantity = 1, ItemNumber = " SKU-1 " },
                new FlatBundleImport { BundleNumber = "K1", Active = false, Quantity = 3, ItemNumber = "SKU-2" },
                new FlatBundleImport { BundleNumber = " K2 ", Active = false, Quantity = 2, ItemNumber = "SKU-3" }
            };

            var headers = FlatBundleImport.CreateImportBundleHeaders(rows);

            // Header order follows first appearance: K2 from row one, then K1.
            Assert.Equal(new[] { "K2", "K1" }, headers.Select(h => h.BundleNumber));
            Assert.True(headers[0].Active);
            Assert.Equal(new[] { "SKU-1", "SKU-3" }, headers[0].BundleDetails.Select(d => d.ItemNumber));
            Assert.Equal(new[] { 1, 2 }, headers[0].BundleDetails.Select(d => d.Quantity));
            // ToString gives the bundle number and the count of its detail lines, here 2.
            Assert.Equal("K2 x 2 lines", headers[0].ToString());

            Assert.Equal("BundleNumber,Active,Quantity,ItemNumber" + Environment.NewLine, headers[1].ToHeaderCSV());
            // Each detail becomes one CSV line that repeats the header's number and Active value;
            // strings are quoted, while bools and numbers are not.
            Assert.Equal("\"K2\",True,1,\"SKU-1\"" + Environment.NewLine + "\"K2\",True,2,\"SKU-3\"" + Environment.NewLine, headers[0].ToCSV());
            // A header with no details still writes one line from its own Quantity and ItemNumber,
            // with Active defaulting to False.
            Assert.Equal("\"K3\",False,4,\"SKU-4\"" + Environment.NewLine, new ImportBundleHeader { BundleNumber = "K3", Quantity = 4, ItemNumber = "SKU-4" }.ToCSV());
        }
    }
}
