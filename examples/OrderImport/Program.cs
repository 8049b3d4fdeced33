/*
 * Command-line example that reads one CSV file of flat order rows with CsvHelper and hands the
 * whole list to FlatImportOrder.CreateImportOrderHeaders, which groups it into orders. It then
 * prints each order and its lines. It returns 2 when it is not given exactly one argument, and 0
 * after printing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using TorroRa.Objects.ImportModels;

namespace TorroRa.Objects.Examples.OrderImport
{
    /// <summary>
    /// Reads an order CSV file into FlatImportOrder rows, groups them into orders and prints them.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: OrderImport <orders.csv>");
                // Exit code 2 marks a usage error, distinct from the 0 returned after a full run.
                return 2;
            }

            using var reader = new StreamReader(args[0]);
            // Invariant culture keeps number and date parsing independent of the machine's locale.
            using var csv = new CsvReader(reader, CultureInfo.InvariantCulture);
            // ToList reads every row up front, because GetRecords yields lazily from the open
            // stream and the grouping call is given the complete set.
            var rows = csv.GetRecords<FlatImportOrder>().ToList();

            foreach (var header in FlatImportOrder.CreateImportOrderHeaders(rows))
            {
                Console.WriteLine($"{header.OrderNumber}  {header.CustomerName}  {header.OrderStatus}  {header.OrderDetails.Count} line(s)");
                foreach (var detail in header.OrderDetails)
                {
                    // An empty alias list joins to an empty string, so the line ends right after
                    // "aliases:".
                    Console.WriteLine($"  {detail.LineNumber}  seq {detail.PickSequence}  {detail.ItemNumber}  x{detail.Quantity}  aliases: {string.Join(", ", detail.ItemAliases)}");
                }
            }
            return 0;
        }
    }
}
