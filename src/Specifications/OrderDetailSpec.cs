/*
 * Builds reusable query specifications for order detail lines, each a static factory that fixes a
 * filter expression and can add related-entity includes, a sort order and a distinct flag on the
 * shared base specification. A caller picks a factory, passes its ids and flags, and hands the
 * returned object to whatever runs specifications. Most filters treat a line as open while its
 * status is neither Complete nor Packed. Secondary sorts are only added when the matching primary
 * sort flag is set, so a "then by" flag on its own has no effect.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class OrderDetailSpec : BaseSpecification<OrderDetail>
    {
        #region Static Queries

        /// <summary>
        /// Matches the single line whose own Id equals id; each flag adds one include and the flags
        /// are independent of one another. The header shipping boxes and header batch paths go
        /// through OrderHeader even when includeOrderHeader is false.
        /// </summary>
        public static OrderDetailSpec ById(int id, bool includeOrderHeader = false, bool includeHeaderShippingBoxes = false, bool includeShippingBoxItems = false, bool includeHeaderBatch = false, bool includePicks = false, bool includeCart = false, bool includeItemMaster = false, bool includePickLocation = false)
        {
            var result = new OrderDetailSpec(i => i.Id == id);
            if(includeOrderHeader)
            {
                result.AddInclude(i => i.OrderHeader);
            }
            if (includeHeaderShippingBoxes)
            {
                result.AddInclude(i => i.OrderHeader.ShippingBoxes);
            }
            if (includeShippingBoxItems)
            {
                result.AddInclude(i => i.ShippingBoxItems);
            }
            if (includeHeaderBatch)
            {
                result.AddInclude(i => i.OrderHeader.Batch);
            }            
            if (includePicks)
            {
                result.AddInclude(i => i.OrderDetailPicks);
            }
            if (includeCart)
            {
                result.AddInclude(i => i.CurrentCart);
            }
            if (includeItemMaster)
            {
                result.AddInclude(i => i.ItemMaster);
            }
            if (includePickLocation)
            {
                result.AddInclude(i => i.PickLocation);
            }
            return result;
        }

        /// <summary>
        /// Open lines of one order header, that is, lines not yet Complete or Packed.
        /// </summary>
        public static OrderDetailSpec ByHeaderNotCompleteOrPacked(int orderHeaderId)
        {
            return new OrderDetailSpec(od => od.OrderHeaderId == orderHeaderId && od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed);
        }


        /// <summary>
        /// Open lines for one item that are also assigned to one pick location. Both ids must
        /// match.
        /// </summary>
        public static OrderDetailSpec ByItemAndPickLocationNotCompleteOrPacked(int itemMasterId, int pickLocationId)
        {
            return new OrderDetailSpec(od => od.ItemMasterId == itemMasterId && od.PickLocationId == pickLocationId && od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed);
        }

        /// <summary>
        /// Without includeEverything, only the header filter is set and no related data is
        /// requested.
        /// </summary>
        public static OrderDetailSpec ByHeader(int orderHeaderId, bool includeEverything = false)
        {
            var result = new OrderDetailSpec(od => od.OrderHeaderId == orderHeaderId);

            if(includeEverything)
            {
                result.AddInclude(o => o.OrderDetailPicks);
                result.AddInclude(o => o.ItemMaster);
                result.AddInclude(o => o.OrderHeader);
                result.AddInclude(o => o.OrderHeader.ShippingBoxes);
                // String include paths continue past the ShippingBoxes collection down to each box
                // item and back to its order detail. They are not checked at compile time, so
                // renaming any of these navigation properties needs the strings updated by hand.
                result.AddInclude("OrderHeader.ShippingBoxes.ShippingBoxItems");
                result.AddInclude("OrderHeader.ShippingBoxes.ShippingBoxItems.OrderDetail");
                
            }

            return result;
        }

        /// <summary>
        /// Open lines of one unit of measure, optionally narrowed to headers in one area. Unlike
        /// AllocatedLines, this does not require a pick location.
        /// </summary>
        public static OrderDetailSpec Allocated(UOM uom, int? areaId = null)
        {
            OrderDetailSpec result = null;
            // Two separate criteria are built, so the area test is only present when an area is
            // given; with areaId null, every area is returned.
            if (areaId != null)
            {
                result = new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed && od.UnitOfMeasure == uom && od.OrderHeader.AreaId == areaId);
            }
            else
            {
                result = new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed && od.UnitOfMeasure == uom);
            }

            // Sorting by item groups all lines for the same item next to each other.
            result.ApplyOrderBy(o => o.ItemMasterId);
            return result;
        }

        public static OrderDetailSpec WithNonNullLocations()
        {
            return new OrderDetailSpec(od => od.HomeLocationId != null || od.PickLocationId != null);
        }

        /// <summary>
        /// Both values must match: for example, deviceId 7 with pickActive false returns only
        /// inactive lines on device 7.
        /// </summary>
        public static OrderDetailSpec ByDeviceId(int deviceId,bool pickActive)
        {
            return new OrderDetailSpec(od => od.PickActive == pickActive && od.DeviceId == deviceId);
        }
        public static OrderDetailSpec ForReallocateItemOrderDetailLines(int pickLocationId, int itemMasterId)
        {
            // A line qualifies only if its header is neither Complete nor on Hold nor locked, the
            // line itself is open and not actively being picked, and it sits at the given pick
            // location for the given item.
            var result = new OrderDetailSpec(d => d.OrderHeader.OrderStatus != OrderStatus.Complete && d.OrderHeader.OrderStatus != OrderStatus.Hold && d.Status != OrderDetailStatus.Complete && d.Status != OrderDetailStatus.Packed && !d.PickActive && !d.OrderHeader.OrderLock && d.PickLocationId == pickLocationId && d.ItemMasterId == itemMasterId);
            result.AddInclude(i => i.OrderHeader);
            result.AddInclude(i => i.ItemMaster);
            result.ApplyDistinct();
            return result;
        }

        /// <summary>
        /// Uses the same eligibility rules as ForReallocateItemOrderDetailLines, but across every
        /// item at the pick location rather than a single item.
        /// </summary>
        public static OrderDetailSpec ForItemUnknownData(int pickLocationId)
        {
            var result = new OrderDetailSpec(d => d.OrderHeader.OrderStatus != OrderStatus.Complete && d.OrderHeader.OrderStatus != OrderStatus.Hold && d.Status != OrderDetailStatus.Complete && d.Status != OrderDetailStatus.Packed && !d.PickActive && !d.OrderHeader.OrderLock && d.PickLocationId == pickLocationId);
            result.AddInclude(i => i.OrderHeader);
            result.AddInclude(i => i.ItemMaster);
            result.ApplyDistinct();
            return result;
        }

        /// <summary>
        /// Lines that currently hold a cart and belong to any order other than the one named by
        /// excludeOrderNumber.
        /// </summary>
        public static OrderDetailSpec OrderHeaderNotOrderNumberWithNonNullCart(string excludeOrderNumber)
        {
            var result = new OrderDetailSpec(i => i.OrderHeader.OrderNumber != excludeOrderNumber && i.CurrentCart != null);
            result.AddInclude(i => i.CurrentCart);
            result.ApplyDistinct();
            return result;
        }

        /// <summary>
        /// A line counts as unpicked only while it has no pick records at all.
        /// </summary>
        public static OrderDetailSpec Unpicked(bool orderByHeaderNumber = false, bool thenByLineNumber = false)
        {
            var result = new OrderDetailSpec(i => i.OrderDetailPicks.Count == 0);

            if (orderByHeaderNumber)
            {
                result.ApplyOrderBy(i => i.OrderHeader.OrderNumber);
            }
            // A secondary order needs a primary one, so line number sorting is added only when
            // order number sorting was applied first.
            if (orderByHeaderNumber & thenByLineNumber)
            {
                result.ThenBy(j => j.LineNumber);
            }

            return result;
        }

        public static OrderDetailSpec Unverified(bool orderByHeaderNumber = false, bool thenByLineNumber = false)
        {
            // Picked lines still awaiting verification: at least one pick exists and the verify
            // status is still Unverified.
            var result = new OrderDetailSpec(x => x.OrderDetailPicks.Count > 0 && x.VerifyStatus == OrderDetailVerifyStatus.Unverified);

            if (orderByHeaderNumber)
            {
                result.ApplyOrderBy(i => i.OrderHeader.OrderNumber);
            }
            if (orderByHeaderNumber & thenByLineNumber)
            {
                result.ThenBy(j => j.LineNumber);
            }

            return result;
        }

        /// <summary>
        /// Here id is matched against the line's own Id, so at most one line is returned, and only
        /// if it is picked and still unverified.
        /// </summary>
        public static OrderDetailSpec Unverified(int id, bool orderByCartLabel = false, bool thenByLineNumber = false)
        {
            var result = new OrderDetailSpec(x => x.Id == id && x.OrderDetailPicks.Count > 0 && x.VerifyStatus == OrderDetailVerifyStatus.Unverified);

            if (orderByCartLabel)
            {
                result.ApplyOrderBy(i => i.CurrentCart.Label);
            }
            if (orderByCartLabel & thenByLineNumber)
            {
                result.ThenBy(j => j.LineNumber);
            }

            return result;
        }

        public static OrderDetailSpec Verified(int id, bool orderByVerifyStatus = false, bool thenByLineNumber = false)
        {
            // Here id is matched against OrderHeaderId, so this returns every picked line of that
            // order whose verify status is anything other than Unverified.
            var result = new OrderDetailSpec(od => od.OrderHeaderId == id && od.VerifyStatus != OrderDetailVerifyStatus.Unverified && od.OrderDetailPicks.Count > 0);

            if (orderByVerifyStatus)
            {
                result.ApplyOrderBy(i => i.VerifyStatus);
            }
            if (orderByVerifyStatus & thenByLineNumber)
            {
                result.ThenBy(j => j.LineNumber);
            }

            return result;
        }

        public static OrderDetailSpec Unallocated(bool includeOrderHeader = false, bool includeItemMaster = false, bool orderByHeaderSequence = false, bool thenByHeaderOrderNumber = false, bool thenByLineNumber = false)
        {
            // A line counts as unallocated when it has no pick location or its pick location is
            // named UNKNOWN, and it is still open.
            var result = new OrderDetailSpec(od => (od.PickLocation == null || od.PickLocation.Name == "UNKNOWN") && od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed);

            if (includeOrderHeader)
            {
                result.AddInclude(i => i.OrderHeader);
            }

            if (includeItemMaster)
            {
                result.AddInclude(i => i.ItemMaster);
            }
            if(orderByHeaderSequence)
            {
                result.ApplyOrderBy(i => i.OrderHeader.Sequence);
            }
            // Secondary sorts stack in this order. With all three sort flags set, lines sort by
            // header sequence, then order number, then line number. With only thenByLineNumber
            // besides the primary flag, they sort by sequence, then line number.
            if (orderByHeaderSequence & thenByHeaderOrderNumber)
            {
                result.ThenBy(i => i.OrderHeader.OrderNumber);
            }
            if (orderByHeaderSequence & thenByLineNumber)
            {
                result.ThenBy(i => i.LineNumber);
            }

            return result;
        }

        public static OrderDetailSpec Discrepencies(bool includeOrderHeader = false, bool includeItemMaster = false, bool orderByHeaderNumber = false, bool thenByLineNumber = false)
        {
            // Matches picked lines whose picked total differs from the ordered quantity. For
            // example, Quantity 10 with picks of 4 and 5 sums to 9 and matches, picks of 4 and 6
            // sum to 10 and do not match, and a line with no picks is excluded by the count test.
            var result = new OrderDetailSpec(x => x.OrderDetailPicks.Count > 0 && x.OrderDetailPicks.Sum(y => y.Quantity) != x.Quantity);

            if (orderByHeaderNumber)
            {
                result.ApplyOrderBy(i => i.OrderHeader.OrderNumber);
            }
            if (orderByHeaderNumber & thenByLineNumber)
            {
                result.ThenBy(j => j.LineNumber);
            }

            if (includeOrderHeader)
            {
                result.AddInclude(i => i.OrderHeader);
            }

            if (includeItemMaster)
            {
                result.AddInclude(i => i.ItemMaster);
            }

            return result;
        }

        /// <summary>
        /// Returns the line only when it has a previous cart recorded, and loads the same header,
        /// box and box item graph as ByHeader with includeEverything.
        /// </summary>
        public static OrderDetailSpec WithPreviousCart(int id)
        {
            var result = new OrderDetailSpec(i => i.Id == id && i.PreviousCartId != null);
            result.AddInclude(d => d.OrderHeader);
            result.AddInclude(d => d.OrderHeader.ShippingBoxes);
            result.AddInclude("OrderHeader.ShippingBoxes.ShippingBoxItems");
            result.AddInclude("OrderHeader.ShippingBoxes.ShippingBoxItems.OrderDetail");
            return result;
        }

        public static OrderDetailSpec VerifiedLines(int orderHeaderId, IEnumerable<OrderDetailVerifyStatus> statuses)
        {
            // statuses is captured by the expression, so an empty sequence matches no lines.
            // Results are grouped by verify status and ordered by line number within each group.
            var result = new OrderDetailSpec(d => d.OrderHeaderId == orderHeaderId && statuses.Contains(d.VerifyStatus) && d.OrderDetailPicks.Count() > 0);
            result.AddInclude(i => i.ItemMaster);
            result.AddInclude(i => i.ItemMaster.ItemAliases);
            result.AddInclude(i => i.OrderHeader);
            result.AddInclude(i => i.CurrentCart);
            result.AddInclude(i => i.OrderDetailPicks);
            result.AddInclude(i => i.OrderDetailLotSerials);
            result.ApplyOrderBy(d => d.VerifyStatus);
            result.ThenBy(d => d.LineNumber);
            return result;
        }

        public static OrderDetailSpec WhereIdIsIn(IEnumerable<int> ids, bool includeItem = false, bool includeItemLinks = false)
        {
            // An empty ids sequence matches nothing. includeItemLinks adds the alias path through
            // ItemMaster whether or not includeItem is set.
            var result = new OrderDetailSpec(i => ids.Contains(i.Id));

            if (includeItem)
            {
                result.AddInclude(i => i.ItemMaster);
            }
            if (includeItemLinks)
            {
                result.AddInclude(i => i.ItemMaster.ItemAliases);
            }

            return result;
        }

        public static OrderDetailSpec GetDetailsForBatchUnavailableCarts(int batchId)
        {
            // Lines whose header belongs to a different batch but which still hold a cart; the
            // cart and header are loaded with them.
            var result = new OrderDetailSpec(d => d.OrderHeader.BatchId != batchId && d.CurrentCart != null);
            result.AddInclude(d => d.CurrentCart);
            result.AddInclude(d => d.OrderHeader);
            return result;
        }

        public static OrderDetailSpec GetAllocatedLines(int itemId, int orderDetailId, int? homeLocId = null)
        {
            // Other open lines of the same item that share the given pick location, leaving out
            // orderDetailId itself. When homeLocId is omitted, PickLocationId is compared with
            // null.
            var result = new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed && od.ItemMasterId == itemId && od.PickLocationId == homeLocId && od.Id != orderDetailId);
            result.AddInclude(d => d.ItemMaster);
            result.AddInclude(d => d.ItemMaster.HomeLocation);
            return result;
        }

        public static OrderDetailSpec ByBatchIdWithDevice(int batchId)
        {
            // Lines in one batch that have been assigned a device.
            return new OrderDetailSpec(od => od.OrderHeader.BatchId == batchId && od.DeviceId != null);
        }

        public static OrderDetailSpec NotCompleteOrPackedUomEach()
        {
            return new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed &&  od.UnitOfMeasure == UOM.Each);
        }

        public static OrderDetailSpec AllocatedLines(UOM uom)
        {
            // Open lines of one unit of measure that have a pick location assigned. Lines without
            // a location are left out, unlike Allocated.
            return new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed && od.UnitOfMeasure == uom && od.PickLocationId != null);
        }

        public static OrderDetailSpec NotCompleteOrPackedUomCase()
        {
            return new OrderDetailSpec(od => od.Status != OrderDetailStatus.Complete && od.Status != OrderDetailStatus.Packed && od.UnitOfMeasure == UOM.Case);
        }

        #endregion

        /// <summary>
        /// Protected, so specifications can only be created through the static factories above or a
        /// subclass.
        /// </summary>
        protected OrderDetailSpec(Expression<Func<OrderDetail, bool>> criteria) : base(criteria)
        {
        }
    }
}
