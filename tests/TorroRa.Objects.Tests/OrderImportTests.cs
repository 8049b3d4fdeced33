/*
 * Tests that FlatImportOrder.CreateImportOrderHeaders folds flat rows into one header per order
 * number, in order of first appearance. Header fields come from the first row of each order, and
 * every row becomes a detail line of its header. It also checks trimming of text fields, the
 * mapping of numeric status and pick-method codes to enums, and the values given to missing line
 * numbers and pick sequences.
 */
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.Enums;
using TorroRa.Objects.ImportModels;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class OrderImportTests
    {
        [Fact]
        public void RowsAreGroupedUnderOneHeaderPerOrderNumber()
        {
            var rows = new List<FlatImportOrder>
            {
                new FlatImportOrder { OrderNumber = "SO-1", CustomerName = " Acme ", OrderStatus = 2, PickMethod = 2, LineNumber = 5, ItemNumber = " SKU-1 ", Quantity = 2, UOM = UOM.Case, PickSequence = 7, ItemUPC = "0123" },
                new FlatImportOrder { OrderNumber = "SO-2", CustomerName = "Beta", LineNumber = 1, ItemNumber = "SKU-9", LineNotes = null },
                new FlatImportOrder { OrderNumber = "SO-1", CustomerName = "Ignored", LineNumber = 0, ItemNumber = "SKU-2", ItemUPC = " " },
                new FlatImportOrder { OrderNumber = "SO-1", LineNumber = null, ItemNumber = "SKU-3" }
            };

            var headers = FlatImportOrder.CreateImportOrderHeaders(rows);

            Assert.Equal(new[] { "SO-1", "SO-2" }, headers.Select(h => h.OrderNumber));
            var first = headers[0];
            Assert.Equal("Acme", first.CustomerName);
            // Code 2 maps to Available for status and to BatchPickOnly for pick method; SO-2 gave
            // no PickMethod, so its header keeps null.
            Assert.Equal(ImportOrderStatus.Available, first.OrderStatus);
            Assert.Equal(ImportOrderPickMethod.BatchPickOnly, first.PickMethod);
            Assert.Null(headers[1].PickMethod);

            var lines = first.OrderDetails;
            // The zero line number comes out as 2 while the null one stays null; the two rows
            // without a PickSequence get 2 and 1, after the explicit 7.
            Assert.Equal(new int?[] { 5, 2, null }, lines.Select(d => d.LineNumber));
            Assert.Equal(new[] { 7, 2, 1 }, lines.Select(d => d.PickSequence));
            Assert.Equal("SKU-1", lines[0].ItemNumber);
            Assert.Equal(2, lines[0].Quantity);
            Assert.Equal(UOM.Case, lines[0].UOM);
            // A non-blank UPC becomes the single item alias, while the blank one on the next line
            // leaves the alias list empty.
            Assert.Equal(new[] { "0123" }, lines[0].ItemAliases);
            Assert.Empty(lines[1].ItemAliases);
            Assert.Null(Assert.Single(headers[1].OrderDetails).LineNotes);
        }
    }
}
