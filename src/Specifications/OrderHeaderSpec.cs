/*
 * Builds reusable query descriptions for order headers: each static factory passes a filter
 * predicate to the base specification, then adds related-data include paths, ordering, paging or a
 * distinct flag on the returned object. Callers pick a factory and hand the finished spec to
 * whatever evaluates BaseSpecification instances. Include paths are either lambdas or dotted
 * strings such as "OrderDetails.ItemMaster", which reach nested navigations that a single lambda
 * cannot express. Factories share no state. Captured arguments such as id lists, dates and cart
 * types are stored inside the predicate and read only when that predicate is evaluated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    /// <summary>
    /// Each instance holds one predicate over OrderHeader plus whatever includes and ordering a
    /// factory adds; the protected constructor at the end means the factories are the only way to
    /// build one.
    /// </summary>
    public class OrderHeaderSpec : BaseSpecification<OrderHeader>
    {
        /// <summary>
        /// Looks up a single order by primary key, with each flag switching on one group of
        /// includes; all flags default to false, so a bare call loads only the header row.
        /// </summary>
        public static OrderHeaderSpec ById(int id, bool includeOrderDetails = false, bool includeBatch = false, bool includeOrderDetailItem = false, bool includeOrderDetailLotSerial = false, bool includeOrderDetailPickLocation = false, bool includeOrderDetailHomeLocation = false, bool includeOrderDetailPicks = false, bool includeShippingBoxesItems = false, bool includeCartCompartment = false, bool includeDetailCart = false, bool includeDetailItemLinks = false, bool includeOrderLocations = false)
        {
            var spec = new OrderHeaderSpec(i => i.Id == id);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
                // Device hangs off each detail, so it needs a dotted path; it is added together
                // with the detail collection rather than under its own flag.
                spec.AddInclude("OrderDetails.Device");
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            if (includeOrderDetailItem)
            {
                spec.AddInclude("OrderDetails.ItemMaster");
            }

            if (includeDetailItemLinks)
            {
                // The ItemAliases path is added even when includeOrderDetailItem is false, so this
                // flag alone still reaches through ItemMaster to the aliases.
                spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            }

            if (includeOrderDetailLotSerial)
            {
                spec.AddInclude("OrderDetails.OrderDetailLotSerials");
            }

            if (includeOrderDetailPickLocation)
            {
                spec.AddInclude("OrderDetails.PickLocation");
            }

            if (includeOrderDetailHomeLocation)
            {
                spec.AddInclude("OrderDetails.HomeLocation");
            }
            
            if (includeOrderDetailPicks)
            {
                spec.AddInclude("OrderDetails.OrderDetailPicks");
            }

            // This flag also adds ItemMaster and OrderDetailPicks under details, so those load
            // even when their own flags are false; with those flags also true, the same path
            // string is added twice.
            if (includeShippingBoxesItems)
            {
                spec.AddInclude(o => o.ShippingBoxes);
                spec.AddInclude("ShippingBoxes.ShippingBoxItems");
                spec.AddInclude("ShippingBoxes.ShippingBoxItems.OrderDetail");
                spec.AddInclude("OrderDetails.ItemMaster");
                spec.AddInclude("OrderDetails.OrderDetailPicks");
            }

            if (includeCartCompartment)
            {
                spec.AddInclude(i => i.CartCompartment);
            }

            if (includeDetailCart)
            {
                spec.AddInclude("OrderDetails.CurrentCart");
            }

            if (includeOrderLocations)
            {
                spec.AddInclude(i => i.Locations);
            }

            return spec;
        }

        /// <summary>
        /// Passes true for all twelve flags by position, so the argument order must match ById's
        /// parameter list exactly; inserting or reordering a parameter there changes which includes
        /// this turns on.
        /// </summary>
        public static OrderHeaderSpec ByOrderIdWithEverything(int orderId)
        {
            return ById(orderId, true, true, true, true, true, true, true, true, true, true, true, true);
        }

        /// <summary>
        /// Order-number variant with a smaller include menu than ById: it can add Area, which ById
        /// cannot, but offers none of the pick, lot or shipping paths.
        /// </summary>
        public static OrderHeaderSpec ByOrderNumber(string orderNumber, bool includeOrderDetails = false, bool includeArea = false, bool includeDetailCart = false, bool includeBatch = false)
        {
            var spec = new OrderHeaderSpec(i => i.OrderNumber == orderNumber);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
                spec.AddInclude("OrderDetails.Device");
            }

            if (includeArea)
            {
                spec.AddInclude(i => i.Area);
            }

            if (includeDetailCart)
            {
                spec.AddInclude("OrderDetails.CurrentCart");
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            return spec;
        }

        public static OrderHeaderSpec ByOrderNumberExcludeId(string orderNumber, int notId)
        {
            // Matches rows that share orderNumber but have a different Id, for example number "A1"
            // with notId 7 returns any other "A1" rows but never row 7.
            var spec = new OrderHeaderSpec(i => i.OrderNumber.Equals(orderNumber) && i.Id != notId);

            return spec;
        }

        /// <summary>
        /// Fixed include set close to ByOrderIdWithEverything, but keyed on order number; it omits
        /// the Device, Locations and ShippingBoxItems.OrderDetail paths that the ById version adds.
        /// </summary>
        public static OrderHeaderSpec ByOrderNumberWithEverything(string orderNumber)
        {
            var spec = new OrderHeaderSpec(i => i.OrderNumber == orderNumber);
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Batch);
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.ShippingBoxes);
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.OrderDetailLotSerials");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude("OrderDetails.OrderDetailPicks");
            spec.AddInclude("ShippingBoxes.ShippingBoxItems");
            spec.AddInclude("OrderDetails.CurrentCart");
            return spec;
        }

        /// <summary>
        /// Exact status match; the optional include adds only the detail collection, without
        /// Device.
        /// </summary>
        public static OrderHeaderSpec ByStatus(OrderStatus status, bool includeOrderDetails = false)
        {
            var spec = new OrderHeaderSpec(i => i.OrderStatus == status);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            return spec;
        }

        public static OrderHeaderSpec ByExternalId(string id)
        {
            var spec = new OrderHeaderSpec(i => i.ExternalId == id);

            return spec;
        }

        public static OrderHeaderSpec ByBarcode(string id)
        {
            // Compares with Equals rather than ==, so the match is exact on the scanned barcode
            // string.
            var spec = new OrderHeaderSpec(i => i.Barcode.Equals(id));

            return spec;
        }

        /// <summary>
        /// Despite the name, the predicate keeps orders whose status is neither Complete nor
        /// InProcess, so both of those states are filtered out.
        /// </summary>
        public static OrderHeaderSpec NotCompleteOrInProcess(bool includeZone = false, bool includeOrderDetails = false, bool includeArea = false, bool includeVendor = false, bool includeItem = false, bool includePickLocation = false)
        {
            var spec = new OrderHeaderSpec(i => i.OrderStatus != OrderStatus.Complete && i.OrderStatus != OrderStatus.InProcess);
            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }
            if (includeZone)
            {
                spec.AddInclude(i => i.Zone);
            }
            if (includeArea)
            {
                spec.AddInclude(i => i.Area);
            }
            if (includeItem)
            {
                // The zone paths ride on their parent path, so item and pick-location zone data
                // come in only with their respective flags.
                spec.AddInclude("OrderDetails.ItemMaster");
                spec.AddInclude("OrderDetails.ItemMaster.PutawayZone");
            }
            if (includePickLocation)
            {
                spec.AddInclude("OrderDetails.PickLocation");
                spec.AddInclude("OrderDetails.PickLocation.PutawayZone");
                spec.AddInclude("OrderDetails.PickLocation.Zone");
            }
            return spec;
        }

        public static OrderHeaderSpec NotComplete(bool includeOrderDetails = false)
        {
            var spec = new OrderHeaderSpec(i => i.OrderStatus != OrderStatus.Complete);
            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }
            return spec;
        }

        /// <summary>
        /// The predicate captures the ids sequence and calls Contains on it, so an empty sequence
        /// matches no order and the sequence is read when the query runs, not here.
        /// </summary>
        public static OrderHeaderSpec WhereIdIsIn(IEnumerable<int> ids, bool includeOrderDetails = false, bool includeBatch = false)
        {
            var spec = new OrderHeaderSpec(i => ids.Contains(i.Id));

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            return spec;
        }

        /// <summary>
        /// Same id filter as WhereIdIsIn with an added exact status match; both conditions must
        /// hold.
        /// </summary>
        public static OrderHeaderSpec WhereIdIsInAndStatus(IEnumerable<int> ids, OrderStatus status, bool includeOrderDetails = false, bool includeBatch = false)
        {
            var spec = new OrderHeaderSpec(i => ids.Contains(i.Id) && i.OrderStatus == status);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            return spec;
        }
        
        public static OrderHeaderSpec WhereIdIsInAndOnBatch(IEnumerable<int> ids, bool includeOrderDetails = false, bool includeBatch = false)
        {
            // Keeps only the listed orders that already have a batch; a listed id whose BatchId is
            // null is dropped.
            var spec = new OrderHeaderSpec(i => ids.Contains(i.Id) && i.BatchId != null);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            return spec;
        }

        public static OrderHeaderSpec ByShipDateTime(DateTime startTime, DateTime endTime, bool includeOrderDetails = false)
        {
            // Both bounds are inclusive, so an order shipping exactly at endTime is returned; an
            // order with no ship time fails both comparisons and is not returned.
            var spec = new OrderHeaderSpec(oh => oh.ShipDateTime >= startTime && oh.ShipDateTime <= endTime);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            return spec;
        }

        /// <summary>
        /// Strict less-than, so an order completed exactly at date is excluded.
        /// </summary>
        public static OrderHeaderSpec CompletedBeforeDate(DateTime date)
        {
            return new OrderHeaderSpec(i =>
                i.OrderStatus == OrderStatus.Complete &&
                i.CompletedDateTime < date);
        }

        public static OrderHeaderSpec NotCompleteByShipDateTime(DateTime startTime, DateTime endTime)
        {
            // Unlike ByShipDateTime, orders with no ship time are kept alongside those inside the
            // inclusive window; the non-short-circuit | gives the same true or false as || here,
            // since both operands are plain comparisons.
            var spec = new OrderHeaderSpec(i => i.OrderStatus != OrderStatus.Complete && (i.ShipDateTime == null | (i.ShipDateTime >= startTime && i.ShipDateTime <= endTime)));
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude("OrderDetails.ItemMaster");
            // Inventories are reached through each detail's item, so the caller gets stock rows
            // per ordered item in one spec.
            spec.AddInclude("OrderDetails.ItemMaster.Inventories");
            return spec;
        }

        public static OrderHeaderSpec NotCompleteByCartCompartmentId(int id)
        {
            // Only the header's own CartCompartmentId is compared; no includes are added.
            return new OrderHeaderSpec(i => i.OrderStatus != OrderStatus.Complete && i.CartCompartmentId == id);
        }

        public static OrderHeaderSpec CompleteUnverifiedOrdersByCart(int cartId)
        {
            // The two Any clauses are independent, so one detail may be unverified while a
            // different detail sits on the cart; for example, detail A Incorrect on cart 3 and
            // detail B Verified on cart 9 still matches cartId 9.
            var spec = new OrderHeaderSpec(i => i.OrderStatus == OrderStatus.Complete && i.OrderDetails.Any(d => d.VerifyStatus == OrderDetailVerifyStatus.Unverified || d.VerifyStatus == OrderDetailVerifyStatus.Incorrect) && i.OrderDetails.Any(d => d.CurrentCartId == cartId));
            spec.AddInclude(o => o.OrderDetails);
            spec.AddInclude(o => o.CartCompartment);
            spec.AddInclude("OrderDetails.CurrentCart");
            spec.AddInclude("OrderDetails.OrderDetailPicks");
            // Distinct is requested on the spec, since orders are filtered through their detail
            // collection rather than joined row by row.
            spec.ApplyDistinct();
            return spec;
        }

        public static OrderHeaderSpec CompleteUnverifiedByOrderNumber(string scan)
        {
            // Same unverified-or-incorrect test as the cart version, narrowed to one exact order
            // number instead of a cart; no includes are added.
            return new OrderHeaderSpec(i => i.OrderStatus == OrderStatus.Complete && i.OrderDetails.Any(d => d.VerifyStatus == OrderDetailVerifyStatus.Unverified || d.VerifyStatus == OrderDetailVerifyStatus.Incorrect) && i.OrderNumber == scan);
        }

        /// <summary>
        /// Returns InProcess, unbatched, cart-type-free orders with at least one unfinished detail
        /// assigned to deviceId; orderNumber null means any number.
        /// </summary>
        public static OrderHeaderSpec GetOpenOrdersByDeviceOrVendor(string orderNumber, int deviceId, int? forceVendorId = null, int? areaId = null)
        {
            OrderHeaderSpec spec = null;
            // An areaId of 0 is treated like no area: for example areaId 5 keeps orders with
            // AreaId 5, while areaId 0 or null falls through to the second spec, which keeps only
            // orders whose AreaId is null.
            if (areaId.HasValue && areaId.Value != 0)
            {
                // The detail test needs one detail that is not Complete, not Packed and on the
                // given device; a fully picked order with every detail Complete or Packed never
                // matches.
                spec = new OrderHeaderSpec(oh =>
                    oh.OrderStatus == OrderStatus.InProcess &&
                    (orderNumber == null || oh.OrderNumber == orderNumber) &&
                    oh.BatchId == null &&
                    oh.CartTypeId == null &&
                    oh.OrderPickMethod != OrderPickMethod.BatchPickOnly &&
                    oh.AreaId == areaId &&
                    oh.OrderDetails.Any(od =>
                        od.Status != OrderDetailStatus.Complete &&
                        od.Status != OrderDetailStatus.Packed &&
                        od.DeviceId == deviceId));
                spec.AddInclude(oh => oh.OrderDetails);
                // Results are ordered by Sequence, with ShipDateTime and then CreateDateTime
                // breaking ties, so the same sort keys apply in both branches.
                spec.ApplyOrderBy(oh => oh.Sequence);
                spec.ThenBy(oh => oh.ShipDateTime);
                spec.ThenBy(oh => oh.CreateDateTime);
                return spec;
            }
            // Identical to the area branch above except that AreaId must be null.
            spec = new OrderHeaderSpec(oh =>
            oh.OrderStatus == OrderStatus.InProcess &&
            (orderNumber == null || oh.OrderNumber == orderNumber) &&
            oh.BatchId == null &&
            oh.CartTypeId == null &&
            oh.OrderPickMethod != OrderPickMethod.BatchPickOnly &&
            oh.AreaId == null &&
            oh.OrderDetails.Any(od =>
                od.Status != OrderDetailStatus.Complete &&
                od.Status != OrderDetailStatus.Packed &&
                od.DeviceId == deviceId));
            spec.AddInclude(oh => oh.OrderDetails);
            spec.ApplyOrderBy(oh => oh.Sequence);
            spec.ThenBy(oh => oh.ShipDateTime);
            spec.ThenBy(oh => oh.CreateDateTime);
            return spec;
        }

        public static OrderHeaderSpec GetOpenOrders(string orderNumber, int? areaId = null, int? forceVendorId = null)
        {
            // Broader status filter than the device version: anything except Complete and Hold
            // passes, and a qualifying detail must have no device. AreaId is compared directly, so
            // by C# semantics a null areaId matches orders with no area, and 0 is not mapped to
            // null here.
            var spec = new OrderHeaderSpec(oh =>
                oh.OrderStatus != OrderStatus.Complete &&
                oh.OrderStatus != OrderStatus.Hold &&
                (orderNumber == null || oh.OrderNumber == orderNumber) &&
                oh.BatchId == null &&
                oh.CartTypeId == null &&
                oh.OrderPickMethod != OrderPickMethod.BatchPickOnly &&
                oh.AreaId == areaId &&
                oh.OrderDetails.Any(od =>
                    od.Status != OrderDetailStatus.Complete &&
                    od.Status != OrderDetailStatus.Packed &&
                    od.DeviceId == null));
            spec.AddInclude(oh => oh.OrderDetails);
            // Same three-level ordering as GetOpenOrdersByDeviceOrVendor, so both queries sort
            // their candidates alike.
            spec.ApplyOrderBy(oh => oh.Sequence);
            spec.ThenBy(oh => oh.ShipDateTime);
            spec.ThenBy(oh => oh.CreateDateTime);
            return spec;
        }

        public static OrderHeaderSpec WithNonNullCustomerName()
        {
            // Only a null check, so an empty customer name still matches.
            return new OrderHeaderSpec(i => i.CustomerName != null);
        }

        public static OrderHeaderSpec ForDeleteApi(bool includeOrderDetails = false, bool includeLocations = false, bool includeBatch = false, bool includeCartType = false, bool includeZone = false)
        {
            // The always-true predicate matches every order; the flags only choose which related
            // data comes along.
            var spec = new OrderHeaderSpec(i => true);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetails);
            }

            if (includeLocations)
            {
                spec.AddInclude(i => i.Locations);
            }

            if (includeBatch)
            {
                spec.AddInclude(i => i.Batch);
            }

            if (includeCartType)
            {
                spec.AddInclude(i => i.CartType);
            }

            if (includeZone)
            {
                spec.AddInclude(i => i.Zone);
            }

            return spec;
        }

        public static OrderHeaderSpec FuzzyOrderSearch(string orderSearch)
        {
            // Substring match on the order number; with C# string semantics an empty search string
            // is contained in every number, so it matches all orders.
            var spec = new OrderHeaderSpec(o => o.OrderNumber.Contains(orderSearch));
            // Loads the widest include set among the factories here, adding Zone, Area, CartType
            // and Locations on top of the by-number detail paths.
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude(i => i.Batch);
            spec.AddInclude(i => i.CartType);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude(i => i.Area);
            spec.AddInclude(i => i.Locations);
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.ShippingBoxes);
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.OrderDetailLotSerials");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude("OrderDetails.OrderDetailPicks");
            spec.AddInclude("ShippingBoxes.ShippingBoxItems");
            spec.AddInclude("OrderDetails.CurrentCart");
            return spec;
        }

        public static OrderHeaderSpec OrdersForBatchingByCartType(int? cartType)
        {
            // Candidates must be neither Complete nor InProcess, not limited to single picking,
            // not yet in a cart compartment, and span more than one distinct item; two details for
            // the same item count as one item and fail this.
            var spec = new OrderHeaderSpec(orderHeader =>
            orderHeader.OrderStatus != OrderStatus.Complete
            && orderHeader.OrderStatus != OrderStatus.InProcess
            && orderHeader.OrderPickMethod != OrderPickMethod.SinglePickOnly
            && orderHeader.OrderDetails.Select(d => d.ItemMasterId).Distinct().Count() > 1
            && orderHeader.CartCompartmentId == null
            && orderHeader.CartTypeId == cartType);

            // The four batching factories share this same include list, so a change to one usually
            // needs mirroring in the other three.
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.CartType);
            return spec;
        }

        public static OrderHeaderSpec OrdersForBatchingByCartTypeAll(int? cartType)
        {
            // Same as the multi-item version without the distinct-item count, so orders with zero
            // details also pass here.
            var spec = new OrderHeaderSpec(orderHeader =>
            orderHeader.OrderStatus != OrderStatus.Complete
            && orderHeader.OrderStatus != OrderStatus.InProcess
            && orderHeader.OrderPickMethod != OrderPickMethod.SinglePickOnly
            && orderHeader.CartCompartmentId == null
            && orderHeader.CartTypeId == cartType);

            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.CartType);
            return spec;
        }

        public static OrderHeaderSpec OrdersForBatchingByCartTypeSingleItem(int? cartType)
        {
            // Exactly one distinct item is required, so orders with no details, which count zero
            // items, are excluded.
            var spec = new OrderHeaderSpec(orderHeader =>
            orderHeader.OrderStatus != OrderStatus.Complete
            && orderHeader.OrderStatus != OrderStatus.InProcess
            && orderHeader.OrderPickMethod != OrderPickMethod.SinglePickOnly
            && orderHeader.OrderDetails.Select(d => d.ItemMasterId).Distinct().Count() == 1
            && orderHeader.CartCompartmentId == null
            && orderHeader.CartTypeId == cartType);

            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.CartType);
            return spec;
        }

        public static OrderHeaderSpec OrdersForBatchingByCartTypeSingleItemEachUom(int? cartType)
        {
            // Adds that every detail is in Each units; combined with the one-item rule, an order
            // with one Each line and one Case line for the same item is rejected.
            var spec = new OrderHeaderSpec(orderHeader =>
            orderHeader.OrderStatus != OrderStatus.Complete
            && orderHeader.OrderStatus != OrderStatus.InProcess
            && orderHeader.OrderPickMethod != OrderPickMethod.SinglePickOnly
            && orderHeader.OrderDetails.Select(d => d.ItemMasterId).Distinct().Count() == 1
            && orderHeader.OrderDetails.All(d => d.UnitOfMeasure == UOM.Each)
            && orderHeader.CartCompartmentId == null
            && orderHeader.CartTypeId == cartType);

            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.CartType);
            return spec;
        }

        public static OrderHeaderSpec OrdersForBatchingByCartTypeSingleItemCasehUom(int? cartType)
        {
            // Case-unit counterpart of the Each version; the method name is kept as written.
            var spec = new OrderHeaderSpec(orderHeader =>
            orderHeader.OrderStatus != OrderStatus.Complete
            && orderHeader.OrderStatus != OrderStatus.InProcess
            && orderHeader.OrderPickMethod != OrderPickMethod.SinglePickOnly
            && orderHeader.OrderDetails.Select(d => d.ItemMasterId).Distinct().Count() == 1
            && orderHeader.OrderDetails.All(d => d.UnitOfMeasure == UOM.Case)
            && orderHeader.CartCompartmentId == null
            && orderHeader.CartTypeId == cartType);

            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Zone);
            spec.AddInclude("OrderDetails.Device");
            spec.AddInclude("OrderDetails.ItemMaster");
            spec.AddInclude("OrderDetails.ItemMaster.ItemAliases");
            spec.AddInclude("OrderDetails.PickLocation");
            spec.AddInclude("OrderDetails.HomeLocation");
            spec.AddInclude(i => i.CartCompartment);
            spec.AddInclude(i => i.CartType);
            return spec;
        }

        /// <summary>
        /// Paging and sorting over all orders; skip and take are applied only when both have
        /// values, so giving just one leaves the result unpaged.
        /// </summary>
        public static OrderHeaderSpec Filter(string sortBy, bool sortAscending, int? skip, int? take)
        {
            var spec = new OrderHeaderSpec(i => true);

            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            // A null sortBy leaves the result unordered at this level.
            if (sortBy != null)
            {
                // Property lookup ignores case, so "ordernumber" finds OrderNumber; a name with no
                // matching property yields null from Find, and that null is passed on to SortKey.
                var prop = TypeDescriptor.GetProperties(typeof(OrderHeader)).Find(sortBy, true);
                if (sortAscending)
                {
                    spec.ApplyOrderBy(SortKey(prop));
                }
                else
                {
                    spec.ApplyOrderByDescending(SortKey(prop));
                }
            }

            return spec;
        }

        /// <summary>
        /// Same paging and sorting rules as Filter, but the caller supplies the predicate instead
        /// of the always-true one.
        /// </summary>
        public static OrderHeaderSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take,
            System.Linq.Expressions.Expression<Func<OrderHeader, bool>> criteria)
        {
            var spec = new OrderHeaderSpec(criteria);

            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            if (sortBy != null)
            {
                var prop = TypeDescriptor.GetProperties(typeof(OrderHeader)).Find(sortBy, true);
                if (sortAscending)
                {
                    spec.ApplyOrderBy(SortKey(prop));
                }
                else
                {
                    spec.ApplyOrderByDescending(SortKey(prop));
                }
            }

            return spec;
        }

        /// <summary>
        /// Passes the predicate straight to the base specification; includes and ordering are added
        /// afterwards by each factory.
        /// </summary>
        protected OrderHeaderSpec(System.Linq.Expressions.Expression<Func<OrderHeader, bool>> criteria) : base(criteria)
        {
        }
    }
}
