/*
 * Tests the specification classes, which hold the parts of a query as data: criteria, ordering and
 * then-ordering, lambda and string includes, paging, and the distinct and no-tracking flags. No
 * database is involved. The tests either compile those expressions and call them on single
 * entities, or apply them to in-memory lists through AsQueryable, where LINQ to Objects runs them.
 * Zones supplies a fixed list for the sorting checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using TorroRa.Objects.Specifications;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class SpecificationTests
    {
        /// <summary>
        /// The lowercase "aisle" and the sequences set out of Id order make ascending-by-name and
        /// descending-by-sequence give distinct, checkable orders.
        /// </summary>
        private static List<Zone> Zones()
        {
            return new List<Zone>
            {
                new Zone { Id = 1, Name = "Bulk", Sequence = 3 },
                new Zone { Id = 2, Name = "aisle", Sequence = 1 },
                new Zone { Id = 3, Name = "Cold", Sequence = 2 }
            };
        }

        [Fact]
        public void SearchRecordsCriteriaOrderAndPaging()
        {
            // "BUL" must match "Bulk Area", so the name match ignores case; 10 and 20 become Skip
            // and Take and turn paging on.
            var spec = ZoneSpec.Search("BUL", 10, 20);
            var match = spec.Criteria.Compile();

            Assert.True(match(new Zone { Name = "Bulk Area" }));
            Assert.False(match(new Zone { Name = "Cold" }));
            Assert.Equal("Cold", spec.OrderBy.Compile()(new Zone { Name = "Cold" }));
            Assert.Null(spec.OrderByDescending);
            Assert.True(spec.IsPagingEnabled);
            Assert.Equal(10, spec.Skip);
            Assert.Equal(20, spec.Take);
            Assert.Empty(spec.Includes);
        }

        [Fact]
        public void OrderingChainsAndIncludesAreRecorded()
        {
            // Restock ordering is Priority ascending, then Status descending, then the location's
            // PickSequence ascending, with Take fixed at 5.
            var restock = QueueSpec.ForRestock(7);
            var queue = new Queue { Priority = 2, Status = QueueStatus.Assigned, Location = new Location { PickSequence = 9 } };

            Assert.Equal(2, restock.OrderBy.Compile()(queue));
            Assert.Equal(QueueStatus.Assigned, Assert.Single(restock.ThenOrderByDescending).Compile()(queue));
            Assert.Equal(9, Assert.Single(restock.ThenOrderBy).Compile()(queue));
            Assert.Equal(5, restock.Take);

            var compartments = CartCompartmentSpec.All(includeOrderHeaders: true);
            Assert.Equal(2, compartments.Includes.Count);
            Assert.Single(compartments.ThenOrderBy);

            // With both flags the nested path is recorded once as the string include
            // "PoDetails.PoDetailReceipts", alongside one lambda include.
            var po = PoHeaderSpec.ById(1, includePoDetails: true, includePoDetailReceipts: true);
            Assert.Single(po.Includes);
            Assert.Equal(new[] { "PoDetails.PoDetailReceipts" }, po.IncludeStrings);
            Assert.True(CartTypeSpec.All(distinct: true).IsDistinct);
            Assert.True(OrderDetailPickSpec.ByLabelNotPackedOrVerified("C1").IsAsNoTracking);
        }

        [Fact]
        public void FilterSortsByAPropertyNamedInAnyCaseAndPagesOnlyWithBothBounds()
        {
            // The property name is matched whatever its case. OrderBy sorts with the default
            // culture-aware string comparer, which places "aisle" before "Bulk";
            // StringComparer.Ordinal only makes the element comparison case-exact. Skip 0 with
            // Take 2 counts as both bounds.
            var ascending = ZoneSpec.Filter("name", true, 0, 2);
            var names = Zones().AsQueryable().OrderBy(ascending.OrderBy).Select(z => z.Name).ToList();
            Assert.Equal(new[] { "aisle", "Bulk", "Cold" }, names, StringComparer.Ordinal);
            Assert.True(ascending.IsPagingEnabled);

            var descending = ZoneSpec.Filter("SEQUENCE", false, 1, null);
            Assert.Null(descending.OrderBy);
            var ids = Zones().AsQueryable().OrderByDescending(descending.OrderByDescending).Select(z => z.Id);
            Assert.Equal(new[] { 1, 3, 2 }, ids);
            Assert.False(descending.IsPagingEnabled);
            Assert.False(ZoneSpec.Filter(null, true, null, 5).IsPagingEnabled);

            // The sort key is typed as object, so the expression wraps the property in a Convert
            // node. An unknown column name leaves the ordering null instead of throwing.
            Assert.Equal("i => Convert(i.Status, Object)", BatchSpec.FilterByCriteria("status", false, null, null, b => true).OrderByDescending.ToString());
            Assert.Equal("i => Convert(i.ItemNumber, Object)", ItemMasterSpec.Filter("itemnumber", true, null, null).OrderBy.ToString());
            Assert.Null(CartTypeSpec.Filter("nosuchcolumn", true, null, null).OrderBy);
            Assert.Null(CartCompartmentSpec.FilterByCriteria("nosuchcolumn", false, null, null, c => true).OrderByDescending);
        }

        [Fact]
        public void IncludePathsNameNavigationsOfTheEntity()
        {
            // Checks every dotted include string against T by reflection, one segment at a time,
            // with case-sensitive names. A generic property type such as a List<X> moves the walk
            // on to X, so a collection navigation can be followed by a property of its element
            // type.
            static void AssertResolves<T>(BaseSpecification<T> spec)
            {
                Assert.NotEmpty(spec.IncludeStrings);
                foreach (var path in spec.IncludeStrings)
                {
                    var type = typeof(T);
                    foreach (var name in path.Split('.'))
                    {
                        var property = type.GetProperty(name);
                        Assert.True(property != null, typeof(T).Name + ": " + path);
                        type = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : property.PropertyType;
                    }
                }
            }

            AssertResolves(BatchSpec.ByCartId(null, 1));
            AssertResolves(BatchSpec.ByDeviceForPicking(1));
            AssertResolves(BatchSpec.ForPicking());
            AssertResolves(BatchSpec.ByIdListAndStatus(new[] { 1 }, BatchStatus.Available));
            AssertResolves(ShippingBoxSpec.ById(1, includeShippingBoxItems: true));
        }

        [Fact]
        public void InventoryWithNeitherIdMatchesEveryRecordInTheGivenOrder()
        {
            // With both ids null the criterion accepts any inventory, and the supplied selector
            // becomes OrderBy.
            var spec = InventorySpec.WithItemMasterAndLocation(null, null, i => i.Quantity);

            Assert.True(spec.Criteria.Compile()(new Inventory { ItemMasterId = 4, LocationId = 9 }));
            Assert.Equal(3, spec.OrderBy.Compile()(new Inventory { Quantity = 3 }));
        }

        [Fact]
        public void PrintMessagesFromADateIncludeEveryLaterDay()
        {
            // Message 1, at 08:00 on the start day, is kept even though the start is 10:00, so
            // only the date part is compared. Message 4, from the previous evening, is dropped.
            // Message 3 is the only Printed one.
            var from = new DateTime(2026, 3, 15, 10, 0, 0);
            var messages = new List<PrintMessage>
            {
                new PrintMessage { Id = 1, ReferenceNumber = "R1", PrintStatus = PrintMessageStatus.Pending, CreateDateTime = new DateTime(2026, 3, 15, 8, 0, 0) },
                new PrintMessage { Id = 2, ReferenceNumber = "R1", PrintStatus = PrintMessageStatus.Pending, CreateDateTime = new DateTime(2026, 4, 2) },
                new PrintMessage { Id = 3, ReferenceNumber = "R1", PrintStatus = PrintMessageStatus.Printed, CreateDateTime = new DateTime(2027, 1, 1) },
                new PrintMessage { Id = 4, ReferenceNumber = "R1", PrintStatus = PrintMessageStatus.Pending, CreateDateTime = new DateTime(2026, 3, 14, 23, 0, 0) }
            };

            int[] Run(PrintMessageSpec spec) => messages.AsQueryable().Where(spec.Criteria).Select(m => m.Id).ToArray();

            Assert.Equal(new[] { 1, 2 }, Run(PrintMessageSpec.GetPendingPrintMessages(from)));
            Assert.Equal(new[] { 1, 2 }, Run(PrintMessageSpec.GetPendingPrintMessagesByReferenceNumber(from, "R1")));
            Assert.Equal(new[] { 3 }, Run(PrintMessageSpec.GetPrintedPrintMessages(from)));
            Assert.Equal(new[] { 3 }, Run(PrintMessageSpec.GetPrintedPrintMessagesByReferenceNumber(from, "R1")));
        }

        [Fact]
        public void PoHeaderIndexCombinesOnlyTheGivenFilters()
        {
            var headers = new List<PoHeader>
            {
                new PoHeader { PoNumber = "A123", BolNumber = "B1", Status = PoHeaderStatus.Complete, CreateDateTime = new DateTime(2026, 1, 5) },
                new PoHeader { PoNumber = "A124", BolNumber = "B2", Status = PoHeaderStatus.Available, CreateDateTime = new DateTime(2026, 1, 5) },
                new PoHeader { PoNumber = "Z999", BolNumber = "B1", Status = PoHeaderStatus.Complete, CreateDateTime = new DateTime(2026, 2, 1) }
            };

            string[] Run(PoHeaderSpec spec) => headers.AsQueryable().Where(spec.Criteria).Select(h => h.PoNumber).ToArray();

            // With no filters, all rows pass. Complete plus "12" plus "B1" leaves A123: A124 is
            // Available and Z999 lacks "12". A blank PO number is ignored, and equal from and to
            // dates still include rows on that day.
            Assert.Equal(new[] { "A123", "A124", "Z999" }, Run(PoHeaderSpec.GetPoHeadersIndexCall(null)));
            Assert.Equal(new[] { "A123" }, Run(PoHeaderSpec.GetPoHeadersIndexCall(PoHeaderStatus.Complete, "12", "B1")));
            Assert.Equal(new[] { "A123", "A124" }, Run(PoHeaderSpec.GetPoHeadersIndexCall(null, " ", null, new DateTime(2026, 1, 5), new DateTime(2026, 1, 5))));
            // Combining the filters must still produce a criterion with exactly one parameter.
            Assert.Single(PoHeaderSpec.GetPoHeadersIndexCall(null).Criteria.Parameters);
        }

        [Fact]
        public void PickReportRangeIncludesStartAndExcludesEnd()
        {
            var start = new DateTime(2026, 3, 1);
            var end = new DateTime(2026, 3, 2);
            OrderDetailPick Pick(DateTime at, string user) => new OrderDetailPick
            {
                PickedDateTime = at,
                User = user == null ? null : new User { UserName = user },
                OrderDetail = new OrderDetail { OrderHeader = new OrderHeader { OrderNumber = "SO-1", CustomerName = "Acme" } }
            };

            // Null, empty and whitespace-only text filters are all ignored, so picks without a
            // user still pass.
            var all = OrderDetailPickSpec.ForReport(start, end, null, "", " ", null).Criteria.Compile();
            Assert.True(all(Pick(start, null)));
            Assert.False(all(Pick(end, null)));
            // The range includes the start and excludes the end: a pick at the end instant or one
            // tick before the start fails.
            Assert.False(all(Pick(start.AddTicks(-1), null)));

            var filtered = OrderDetailPickSpec.ForReport(start, end, "SO", "Acme", null, "ann").Criteria.Compile();
            Assert.True(filtered(Pick(start, "joann")));
            // When a user filter is set, a pick with no user is rejected instead of raising an
            // exception; "joann" contains "ann" and passes.
            Assert.False(filtered(Pick(start, null)));
            Assert.False(filtered(Pick(start, "bob")));
        }
    }
}
