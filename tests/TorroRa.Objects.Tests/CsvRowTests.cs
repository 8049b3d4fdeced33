/*
 * Reads CSV text through CsvHelper into import row types. It checks that missing optional columns
 * come back as null or false, that ToHeaderCSV and ToCSV write matching column lists, and that a
 * missing required column is rejected.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using TorroRa.Objects.ImportModels;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class CsvRowTests
    {
        /// <summary>
        /// Reads every record with invariant culture; ToArray runs the lazy read before the reader
        /// is disposed.
        /// </summary>
        private static T[] Read<T>(string text)
        {
            using var csv = new CsvReader(new StringReader(text), CultureInfo.InvariantCulture);
            return csv.GetRecords<T>().ToArray();
        }

        [Fact]
        public void RowsWithOnlyTheRequiredColumnsReadAndWriteBack()
        {
            var location = Assert.Single(Read<ImportLocation>("Name\nA-01-01\n"));
            Assert.Equal("A-01-01", location.Name);
            Assert.Null(location.Zone);
            Assert.Null(location.PickSequence);
            Assert.False(location.PickLast);
            var locationColumns = location.ToHeaderCSV().TrimEnd().Split(',');
            var locationValues = location.ToCSV().TrimEnd().Split(',');
            // The header row must name every public property of ImportLocation, and the value row
            // must have the same count, so a new property has to be added to both.
            Assert.Equal(typeof(ImportLocation).GetProperties().Length, locationColumns.Length);
            Assert.Equal(locationColumns.Length, locationValues.Length);
            Assert.Equal("\"A-01-01\"", locationValues[Array.IndexOf(locationColumns, "Name")]);
            Assert.Equal("False", locationValues[Array.IndexOf(locationColumns, "PickLast")]);

            var inventory = Read<ImportInventory>("ItemNumber,Location,Quantity\nSKU-1,A-01-01,12\nSKU-2,B-02,3\n");
            Assert.Equal(2, inventory.Length);
            Assert.Null(inventory[0].Lot);
            Assert.Null(inventory[0].ProductionDate);
            Assert.Equal("ItemNumber,Location,Quantity,ProductionDate,Notes,Lot" + Environment.NewLine, inventory[0].ToHeaderCSV());
            // Unset nullable values write as nothing, strings as quoted text and numbers unquoted,
            // so ProductionDate is empty and Notes and Lot are "".
            Assert.Equal("\"SKU-2\",\"B-02\",3,,\"\",\"\"" + Environment.NewLine, inventory[1].ToCSV());
            // Notes holds both a quote and a comma, so this round trip checks that ToCSV escapes
            // them in a form CsvHelper reads back unchanged.
            var noted = new ImportInventory { ItemNumber = "SKU-3", Location = "C-03", Quantity = 1, Notes = "6\" pipe, cut" };
            Assert.Equal(noted.Notes, Assert.Single(Read<ImportInventory>(noted.ToHeaderCSV() + noted.ToCSV())).Notes);

            // Without the Location column, CsvHelper raises HeaderValidationException, so Location
            // counts as required.
            Assert.Throws<HeaderValidationException>(() => Read<ImportInventory>("ItemNumber,Quantity\nSKU-1,1\n"));
        }
    }
}
