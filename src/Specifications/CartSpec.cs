/*
 * Builds query specifications for carts. Each static factory sets a filter on carts and then adds
 * include paths, paging or ordering by label before returning the spec. Every include flag is
 * optional and off by default, so callers opt into each related collection. Direct collections are
 * named by lambdas, and deeper relations by dot-separated string paths. The constructor is
 * protected, so callers outside a subclass get a CartSpec only through these factories.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class CartSpec : BaseSpecification<Cart> {
        public static CartSpec All(bool includeCurrentCartOrderDetails = false, bool includePoDetailReciepts = false, bool includeCartTypes = false) {
            // The criteria are always true, so every cart matches, and results are ordered by
            // Label whatever flags are passed.
            var result = new CartSpec(i => true);
            if (includeCurrentCartOrderDetails) result.AddInclude(i => i.CurrentCartOrderDetails);
            if (includePoDetailReciepts) result.AddInclude(i => i.PoDetailReceipts);
            if (includeCartTypes) result.AddInclude(i => i.CartTypes);
            result.ApplyOrderBy(i => i.Label);
            return result;
        }

        public static CartSpec ById(int id, bool includeCurrentCartOrderDetails = false, bool includePoDetailReciepts = false, bool includeCartTypes = false, 
            bool includeCurrentCartBatches = false, bool includedCurrentCartOrderHeaders = false) {
            var result = new CartSpec(i => i.Id == id);
            if (includeCurrentCartOrderDetails) {
                result.AddInclude(i => i.CurrentCartOrderDetails);
                // Each string path goes one level past the lambda include above it, and Zone is
                // reached through PickLocation, so both of those paths are listed.
                result.AddInclude("CurrentCartOrderDetails.Device");
                result.AddInclude("CurrentCartOrderDetails.ItemMaster");
                result.AddInclude("CurrentCartOrderDetails.PickLocation");
                result.AddInclude("CurrentCartOrderDetails.PickLocation.Zone");
            }
            // These paths run through CurrentCartOrderDetails even when
            // includeCurrentCartOrderDetails is false.
            if (includedCurrentCartOrderHeaders) {
                result.AddInclude("CurrentCartOrderDetails.OrderHeader");
                result.AddInclude("CurrentCartOrderDetails.OrderHeader.CartCompartment");
            }
            if (includeCartTypes) result.AddInclude(i => i.CartTypes);
            // The Batch path is added whether or not includedCurrentCartOrderHeaders is set.
            if (includeCurrentCartBatches) result.AddInclude("CurrentCartOrderDetails.OrderHeader.Batch");
            if (includePoDetailReciepts) result.AddInclude(i => i.PoDetailReceipts);
            if (includePoDetailReciepts) result.AddInclude(i => i.CartTypes);
            result.ApplyOrderBy(i => i.Label);
            return result;
        }

        public static CartSpec Search(string term, int skip, int take) {
            // Both sides are lower-cased, so matching ignores case: the term "ab" matches the
            // label "Cart-AB-1".
            var result = new CartSpec(i => i.Label.ToLower().Contains(term.ToLower()));
            result.ApplyPaging(skip, take);
            result.ApplyOrderBy(i => i.Label);
            return result;
        }

        public static CartSpec ByNameAndNotId(string label, int notEqualToId) {
            // The label must match exactly, and the cart whose id is notEqualToId is left out:
            // label "A1" with id 5 matches cart 7 labelled "A1" but not cart 5.
            return new CartSpec(i => i.Label.Equals(label) && i.Id != notEqualToId);
        }

        public static CartSpec ByLabel(string label, bool includeCurrentCartOrderDetails = false, bool includePoDetailReceipts = false, 
            bool includedCurrentCartOrderHeaders = false, bool includeCurrentCartBatches = false, bool includeCartTypes = false) {
            // Unlike All, ById and Search, this factory applies no ordering.
            var result = new CartSpec(i => i.Label.Equals(label));
            if (includeCartTypes) result.AddInclude(i => i.CartTypes);
            if (includePoDetailReceipts) result.AddInclude(i => i.PoDetailReceipts);
            if (includeCurrentCartOrderDetails) result.AddInclude(i => i.CurrentCartOrderDetails);
            if (includedCurrentCartOrderHeaders) result.AddInclude("CurrentCartOrderDetails.OrderHeader");
            if (includeCurrentCartBatches) result.AddInclude("CurrentCartOrderDetails.OrderHeader.Batch");
            return result;
        }
        
        public static CartSpec ByLabelWithAllOrderDetailInfo(string label) {
            // No flags are taken here: every order-detail relation listed below is always
            // included, along with cart types.
            var result = new CartSpec(c => c.Label.Equals(label));
            result.AddInclude(c => c.CurrentCartOrderDetails);
            result.AddInclude(c => c.CartTypes);
            result.AddInclude("CurrentCartOrderDetails.ItemMaster");
            result.AddInclude("CurrentCartOrderDetails.OrderHeader");
            result.AddInclude("CurrentCartOrderDetails.OrderHeader.Batch");
            result.AddInclude("CurrentCartOrderDetails.OrderDetailLotSerials");
            result.AddInclude("CurrentCartOrderDetails.PickLocation");
            result.AddInclude("CurrentCartOrderDetails.OrderDetailPicks");
            return result;
        }

        protected CartSpec(Expression<Func<Cart, bool>> criteria) : base(criteria) {
            
        }
    }
}
