/*
 * Builds query specifications for cart compartments through static factory methods, each choosing
 * a filter predicate and optionally adding order-header loading, sorting by a named property, or
 * paging. The protected constructor passes the predicate to the base class and always requests the
 * related cart type, so every result of these factories includes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class CartCompartmentSpec : BaseSpecification<CartCompartment>
    {
        #region CreateSpecifications

        /// <summary>
        /// Matches every compartment, ordered by cart type id and then by compartment name within
        /// each type.
        /// </summary>
        public static CartCompartmentSpec All(bool includeOrderHeaders = false)
        {
            var spec = new CartCompartmentSpec(i => true);

            if (includeOrderHeaders)
            {
                spec.AddInclude(i => i.OrderHeaders);
            }

            spec.ApplyOrderBy(i => i.CartTypeId).ThenBy(i => i.CompartmentName);

            return spec;
        }

        public static CartCompartmentSpec ById(int id, bool includeOrderHeaders = false)
        {
            var spec = new CartCompartmentSpec(i => i.Id == id);

            if (includeOrderHeaders)
            {
                spec.AddInclude(i => i.OrderHeaders);
            }

            return spec;
        }

        public static CartCompartmentSpec ByNameAndType(string name, int typeId)
        {
            var spec = new CartCompartmentSpec(i => i.CompartmentName.Equals(name) && i.CartTypeId == typeId);

            return spec;
        }

        public static CartCompartmentSpec ByCartTypeName(string cartType)
        {
            var spec = new CartCompartmentSpec(i => i.CartType.Name == cartType);

            return spec;
        }

        /// <summary>
        /// The ids sequence is captured by reference in the predicate rather than copied into it;
        /// an empty sequence matches no compartment.
        /// </summary>
        public static CartCompartmentSpec WithIdIn(IEnumerable<int> ids, bool includeOrderHeaders = false)
        {
            var spec = new CartCompartmentSpec(i => ids.Contains(i.Id));

            if (includeOrderHeaders)
            {
                spec.AddInclude(i => i.OrderHeaders);
            }

            return spec;
        }

        /// <summary>
        /// Matches all compartments; the sort and paging inputs are each optional.
        /// </summary>
        public static CartCompartmentSpec Filter(string sortBy, bool sortAscending, int? skip, int? take)
        {
            var spec = new CartCompartmentSpec(i => true);
            spec.AddInclude(i => i.CartType);

            // Paging is applied only when both skip and take are given; either one alone is
            // ignored, so skip 20 with no take leaves the results unpaged.
            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            if (sortBy != null)
            {
                // Find compares property names ignoring case, so "compartmentname" finds
                // CompartmentName; an unknown name gives null, which is passed to SortKey
                // unchanged.
                var prop = TypeDescriptor.GetProperties(typeof(CartCompartment)).Find(sortBy, true);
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
        /// Sorts and pages the same way as Filter, but the caller supplies the predicate.
        /// </summary>
        public static CartCompartmentSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<Func<CartCompartment, bool>> criteria)
        {
            var spec = new CartCompartmentSpec(criteria);

            if (skip.HasValue && take.HasValue)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            if (sortBy != null)
            {
                var prop = TypeDescriptor.GetProperties(typeof(CartCompartment)).Find(sortBy, true);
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

        #endregion

        /// <summary>
        /// Runs for every factory above, so each specification includes the cart type without the
        /// factory asking for it.
        /// </summary>
        protected CartCompartmentSpec(Expression<Func<CartCompartment, bool>> criteria) : base(criteria)
        {
            AddInclude(i => i.CartType);
        }
    }
}
