/*
 * Builds reusable query specifications over Batch entities; each static factory returns a
 * BatchSpec with a filter expression, and some also add navigation includes, ordering or paging
 * through the BaseSpecification helpers. Includes are added as a lambda for direct navigations
 * (OrderHeaders, Zone) and as dotted string paths for deeper levels under OrderHeaders. Several
 * picking lookups share the same ordering: Status descending, then Sequence, then CreateDateTime.
 * Instances can only be made through these factories, because the constructor is protected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    /// <summary>
    /// Specification for Batch queries; the factories below are its public entry points.
    /// </summary>
    public class BatchSpec : BaseSpecification<Batch>
    {
        /// <summary>
        /// Matches every batch; each flag independently adds one include path, so the caller
        /// chooses how much of the OrderHeaders graph is loaded.
        /// </summary>
        public static BatchSpec All(bool includeOrderHeaders = false, bool includeOrderHeaderCartType = false,
            bool includeOrderDetails = false, bool includeOrderDetailDevice = false,
            bool includeOrderDetailPicks = false, bool includeOrderDetailItemMaster = false, bool includeOrderDetailPickLocation = false, bool includeZone = false)
        {
            // A criteria of true keeps all rows, so only the optional includes shape the result.
            var spec = new BatchSpec(i => true);

            if (includeOrderHeaders)
                spec.AddInclude(i => i.OrderHeaders);

            // The dotted string path reaches CartType through OrderHeaders, which a single-level
            // lambda include on Batch cannot express.
            if (includeOrderHeaderCartType)
                spec.AddInclude("OrderHeaders.CartType");

            if (includeOrderDetails)
                spec.AddInclude("OrderHeaders.OrderDetails");

            if (includeOrderDetailDevice)
                spec.AddInclude("OrderHeaders.OrderDetails.Device");

            if (includeOrderDetailPicks)
                spec.AddInclude("OrderHeaders.OrderDetails.OrderDetailPicks");

            if (includeOrderDetailItemMaster)
                spec.AddInclude("OrderHeaders.OrderDetails.ItemMaster");

            if (includeOrderDetailPickLocation)
                spec.AddInclude("OrderHeaders.OrderDetails.PickLocation");

            if (includeZone)
                spec.AddInclude(i => i.Zone);

            return spec;
        }

        /// <summary>
        /// Matches the batch whose Id equals id; the flags choose which related OrderHeaders data
        /// is loaded with it.
        /// </summary>
        public static BatchSpec ById(int id, bool includeOrderHeaders = false,
            bool includeOrderHeaderCartType = false,
            bool includeOrderHeaderCartCompartment = false,
            bool includeOrderDetails = false,
            bool includeOrderDetailLotSerials = false,
            bool includeOrderDetailPicks = false,
            bool includeOrderDetailItemMaster = false, bool includeOrderDetailPickLocation = false)
        {
            var spec = new BatchSpec(b => b.Id == id);

            if (includeOrderHeaders)
                spec.AddInclude(i => i.OrderHeaders);

            if (includeOrderHeaderCartType)
                spec.AddInclude("OrderHeaders.CartType");

            if (includeOrderHeaderCartCompartment)
                spec.AddInclude("OrderHeaders.CartCompartment");

            // Here includeOrderDetails also loads each detail's Device and CurrentCart, so these
            // two paths have no separate flags, unlike in All.
            if (includeOrderDetails)
            {
                spec.AddInclude("OrderHeaders.OrderDetails");
                spec.AddInclude("OrderHeaders.OrderDetails.Device");
                spec.AddInclude("OrderHeaders.OrderDetails.CurrentCart");
            }

            if (includeOrderDetailLotSerials)
                spec.AddInclude("OrderHeaders.OrderDetails.OrderDetailLotSerials");

            if (includeOrderDetailPicks)
                spec.AddInclude("OrderHeaders.OrderDetails.OrderDetailPicks");

            if (includeOrderDetailItemMaster)
                spec.AddInclude("OrderHeaders.OrderDetails.ItemMaster");

            if (includeOrderDetailPickLocation)
                spec.AddInclude("OrderHeaders.OrderDetails.PickLocation");

            return spec;
        }

        /// <summary>
        /// Exact match on Name; no includes or ordering are added.
        /// </summary>
        public static BatchSpec ByBatchName(string name)
        {
            var spec = new BatchSpec(b => b.Name == name);
            return spec;
        }

        public static BatchSpec ByBatchStatus(BatchStatus status)
        {
            var spec = new BatchSpec(b => b.Status == status);
            return spec;
        }

        /// <summary>
        /// Matches batches whose OrderHeaders collection is empty.
        /// </summary>
        public static BatchSpec WithNoHeaders()
        {
            var spec = new BatchSpec(b => b.OrderHeaders.Count() == 0);
            return spec;
        }

        /// <summary>
        /// Excludes closed batches and any batch with at least one ChaosVerify header; a batch with
        /// no headers passes, because Any on an empty collection is false.
        /// </summary>
        public static BatchSpec NotClosedAndNoChaosVerify()
        {
            var spec = new BatchSpec(b => b.Status != BatchStatus.Closed && !b.OrderHeaders.Any(o => o.ChaosVerify));
            return spec;
        }

        /// <summary>
        /// Requires an unlocked, Available batch whose headers are not all ChaosVerify; a batch
        /// with no headers is excluded, because All on an empty collection is true and the negation
        /// is false.
        /// </summary>
        public static BatchSpec NotLockedAndNotAllChaosVerify(bool includeOrderHeaders = false)
        {
            var spec = new BatchSpec(b => !b.BatchLock && !b.OrderHeaders.All(o => o.ChaosVerify) && b.Status == BatchStatus.Available);
            if (includeOrderHeaders)
                spec.AddInclude(i => i.OrderHeaders);
            return spec;
        }

        /// <summary>
        /// The complement of the previous factory on the ChaosVerify test: every header must be
        /// ChaosVerify, so an unlocked Available batch with no headers also matches.
        /// </summary>
        public static BatchSpec NotLockedAllChaosVerifyAndAvailable(bool includeOrderHeaders = false)
        {
            var spec = new BatchSpec(i => !i.BatchLock && i.OrderHeaders.All(oh => oh.ChaosVerify) && i.Status == BatchStatus.Available);
            if (includeOrderHeaders)
                spec.AddInclude(b => b.OrderHeaders);
            return spec;
        }

        /// <summary>
        /// Finds other batches with the same name, excluding the batch whose Id is notEqualToId,
        /// for example to check a rename for duplicates.
        /// </summary>
        public static BatchSpec ByNameAndNotId(string name, int notEqualToId)
        {
            var batch = new BatchSpec(b => b.Name.Equals(name) && b.Id != notEqualToId);
            return batch;
        }

        /// <summary>
        /// Matches open batches where every order detail has a PickLocation and at least one detail
        /// that is neither Complete nor Packed belongs to device devId; for example, one detail
        /// with a null PickLocation excludes the whole batch.
        /// </summary>
        public static BatchSpec ByDeviceId(int devId, bool includeOrderHeaders, bool includeOrderDetails)
        {
            // The device is matched through the Device navigation's Id, not through a DeviceId
            // column as in the later device lookups.
            var spec = new BatchSpec(b => b.Status != BatchStatus.Closed &&
                                          b.OrderHeaders.All(oh => oh.OrderDetails.All(od => od.PickLocation != null)) &&
                                          b.OrderHeaders.Any(oh => oh.OrderDetails.Any(od => 
                                              od.Status != OrderDetailStatus.Complete
                                              && od.Status != OrderDetailStatus.Packed
                                              && od.Device.Id == devId)));

            if (includeOrderHeaders)
                spec.AddInclude(i => i.OrderHeaders);

            if (includeOrderDetails)
                spec.AddInclude("OrderHeaders.OrderDetails");

            return spec;
        }

        /// <summary>
        /// Returns Available or InProcess batches on cart cartId that have at least one header,
        /// with headers loaded.
        /// </summary>
        public static BatchSpec ByCartId(int cartId)
        {
            var spec = new BatchSpec(b => (b.Status == BatchStatus.Available || b.Status == BatchStatus.InProcess) &&
                                          b.OrderHeaders.Count() > 0 &&
                                          b.CartId == cartId);

            spec.AddInclude(b => b.OrderHeaders);
            // Status descending comes first, so Sequence and CreateDateTime only break ties among
            // batches with the same status.
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Same status and header rules as ByCartId, but only for batches with no cart, and it also
        /// loads CartType and OrderDetails.
        /// </summary>
        public static BatchSpec ByNullCart()
        {
            var spec = new BatchSpec(b => (b.Status == BatchStatus.Available || b.Status == BatchStatus.InProcess) &&
                                          b.OrderHeaders.Count() > 0 &&
                                          b.CartId == null);

            spec.AddInclude(b => b.OrderHeaders);
            spec.AddInclude("OrderHeaders.CartType");
            spec.AddInclude("OrderHeaders.OrderDetails");
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Adds a match on DeviceId to the cart test; cartId is nullable here, unlike the
        /// single-argument overload.
        /// </summary>
        public static BatchSpec ByCartId(int? cartId, int deviceId)
        {
            var spec = new BatchSpec(b => (b.Status == BatchStatus.Available || b.Status == BatchStatus.InProcess) &&
                                          b.DeviceId == deviceId &&
                                          b.OrderHeaders.Count() > 0 &&

                                          //This is going to get all those without a cart, if it is 
                                          //any numbered cart (account for null)
                                          (b.CartId == cartId ));

            spec.AddInclude(b => b.OrderHeaders);
            spec.AddInclude("OrderHeaders.CartType");
            spec.AddInclude("OrderHeaders.OrderDetails");
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Like ByCartId but with no cart condition: any Available or InProcess batch on the given
        /// device that has headers.
        /// </summary>
        public static BatchSpec ByDeviceForPicking(int deviceId)
        {
            var spec = new BatchSpec(b => (b.Status == BatchStatus.Available || b.Status == BatchStatus.InProcess) &&
                                          b.DeviceId == deviceId &&
                                          b.OrderHeaders.Count() > 0);

            spec.AddInclude(b => b.OrderHeaders);
            spec.AddInclude("OrderHeaders.CartType");
            spec.AddInclude("OrderHeaders.OrderDetails");
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Picking lookup for a user: open batches not on Hold, in the user's zones and in the
        /// given area, with at least one unfinished detail that is on this device or on no device.
        /// </summary>
        public static BatchSpec ByDeviceForPicking(int deviceId, IEnumerable<int> userZones, int? area = null)
        {
            // A batch with no ZoneId passes whatever userZones holds, so an empty userZones list
            // still allows zoneless batches; AreaId is compared directly with area.
            var spec = new BatchSpec(b => b.Status != BatchStatus.Closed &&
                                          b.Status != BatchStatus.Hold &&
                                          (!b.ZoneId.HasValue || userZones.Contains(b.ZoneId.Value)) &&
                                          b.AreaId == area &&
                                          b.OrderHeaders.Count() > 0 &&
                                          b.OrderHeaders.Any(oh => oh.OrderDetails.Any(od => 
                                              od.Status != OrderDetailStatus.Complete 
                                              && od.Status != OrderDetailStatus.Packed
                                              && (od.DeviceId == deviceId || od.DeviceId == null))));

            // No includes are added here, so callers get batches without their OrderHeaders
            // loaded.
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Same filter, includes and ordering as ByDeviceForPicking(int), without the device
        /// condition.
        /// </summary>
        public static BatchSpec ForPicking()
        {
            var spec = new BatchSpec(b => (b.Status == BatchStatus.Available || b.Status == BatchStatus.InProcess) &&
                                          b.OrderHeaders.Count() > 0);

            spec.AddInclude(b => b.OrderHeaders);
            spec.AddInclude("OrderHeaders.CartType");
            spec.AddInclude("OrderHeaders.OrderDetails");
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Keeps only the listed ids that also lie in the given area; ids not found are simply
        /// absent from the result, and an empty list matches nothing.
        /// </summary>
        public static BatchSpec ByIdListAndArea(IEnumerable<int> batchIds, int? area) 
        { 
            var spec = new BatchSpec(b => batchIds.Contains(b.Id) && b.AreaId == area );
            spec.ApplyOrderByDescending(b => b.Status);
            spec.ThenBy(b => b.Sequence);
            spec.ThenBy(b => b.CreateDateTime);

            return spec;
        }

        /// <summary>
        /// Filters the listed ids by one status and loads headers, CartType and OrderDetails, with
        /// no ordering.
        /// </summary>
        public static BatchSpec ByIdListAndStatus(IEnumerable<int> batchIds, BatchStatus status)
        {
            var spec = new BatchSpec(b => batchIds.Contains(b.Id) && b.Status == status);
            spec.AddInclude(b => b.OrderHeaders);
            spec.AddInclude("OrderHeaders.CartType");
            spec.AddInclude("OrderHeaders.OrderDetails");

            return spec;
        }

        /// <summary>
        /// All non-closed batches; as in All, each flag adds one include path on its own.
        /// </summary>
        public static BatchSpec NotClosed(bool includeZone = false,
                                          bool includeOrderHeaders = false,
                                          bool includeOrderDetails = false, bool includeOrderDetailDevice = false,
                                          bool includeOrderHeaderCartType = false)
        {
            var spec = new BatchSpec(i => i.Status != BatchStatus.Closed);

            if (includeZone)
                spec.AddInclude(i => i.Zone);

            if (includeOrderHeaders)
                spec.AddInclude(i => i.OrderHeaders);

            if (includeOrderDetails)
                spec.AddInclude("OrderHeaders.OrderDetails");

            if (includeOrderDetailDevice)
                spec.AddInclude("OrderHeaders.OrderDetails.Device");

            if (includeOrderHeaderCartType)
                spec.AddInclude("OrderHeaders.CartType");

            return spec;
        }

        /// <summary>
        /// Protected, so specs are created only through the static factories here or by derived
        /// classes.
        /// </summary>
        protected BatchSpec(Expression<System.Func<Batch, bool>> criteria) : base(criteria) { }

        /// <summary>
        /// Matches all batches, with optional paging and a sort on a property chosen by name at
        /// runtime.
        /// </summary>
        public static BatchSpec Filter(string sortBy, bool sortAscending, int? skip, int? take)
        {
            var spec = new BatchSpec(i => true);

            // Paging is applied only when both skip and take have values; if only one is given,
            // the full result is returned.
            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            //Parse the sorting
            if (sortBy != null)
            {
                // Find with ignoreCase true looks up the Batch property case-insensitively, so a
                // sortBy of "name" resolves to Name.
                var prop = TypeDescriptor.GetProperties(typeof(Batch)).Find(sortBy, true);

                if (sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }

        /// <summary>
        /// Same paging and runtime sort as Filter, but uses the caller's criteria expression
        /// instead of matching everything.
        /// </summary>
        public static BatchSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<System.Func<Batch, bool>> criteria)
        {
            var spec = new BatchSpec(criteria);

            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            //Parse the sorting
            if (sortBy != null)
            {
                var prop = TypeDescriptor.GetProperties(typeof(Batch)).Find(sortBy, true);

                if (sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }
    }
}
