/*
 * Builds query specifications for cart types from static factories that set criteria and
 * optionally add distinct, includes and ordering. Filter and FilterByCriteria choose the sort
 * column at runtime. They look the property up by name with TypeDescriptor and pass it to SortKey,
 * which supplies the key for ascending or descending order. Paging is applied there only when both
 * skip and take are given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class CartTypeSpec : BaseSpecification<CartType> {
        public static CartTypeSpec All(bool distinct = false, bool includeOrderHeaders = false, bool includeCartCompartments = false, Expression<Func<CartType, object>> orderBy = null) {
            var result = new CartTypeSpec(i => true);
            // Distinct is requested only when asked for. Ordering is always applied below.
            if (distinct) result.ApplyDistinct();
            if (includeOrderHeaders) result.AddInclude(i => i.OrderHeaders);
            if (includeCartCompartments) result.AddInclude(i => i.CartCompartments);
            // When no orderBy is passed, cart types are ordered by Name.
            result.ApplyOrderBy(orderBy ?? ((CartType i) => i.Name));
            return result;
        }

        public static CartTypeSpec ById(int id, bool includeOrderHeaders = false, bool includeCartCompartments = false) {
            var result = new CartTypeSpec(i => i.Id == id);
            if (includeOrderHeaders) result.AddInclude(i => i.OrderHeaders);
            if (includeCartCompartments) result.AddInclude(i => i.CartCompartments);
            return result;
        }

        public static CartTypeSpec ByName(string name) {
            return new CartTypeSpec(i => i.Name == name);
        }

        public static CartTypeSpec ByNameAndNotId(string name, int notEqualToId) {
            return new CartTypeSpec(c => c.Name.Equals(name) && c.Id != notEqualToId);
        }

        public static CartTypeSpec WhereNameIsNot(string notName, bool orderByName = false) {
            // Every cart type except the one named notName matches, and ordering by Name is
            // applied only on request.
            var result = new CartTypeSpec(i => !i.Name.Equals(notName));
            if (orderByName) result.ApplyOrderBy(i => i.Name);
            return result;
        }

        public static CartTypeSpec WhereIdInList(IEnumerable<int?> ids) {
            // The ids are nullable, so a null entry never equals an Id and adds no matches.
            return new CartTypeSpec(c => ids.Contains(c.Id));
        }

        public static CartTypeSpec Filter(string sortBy, bool sortAscending, int? skip, int? take) {
            var result = new CartTypeSpec(i => true);
            // Paging needs both values: skip 20 with a null take leaves the results unpaged.
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            if (sortBy != null) {
                // Property lookup ignores case; an unknown name gives null and no ordering.
                var prop = TypeDescriptor.GetProperties(typeof(CartType)).Find(sortBy, true);
                if (sortAscending)
                    result.ApplyOrderBy(SortKey(prop));
                else
                    result.ApplyOrderByDescending(SortKey(prop));
            }
            return result;
        }
        
        public static CartTypeSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<Func<CartType, bool>> criteria) {
            // Works like Filter, except the caller's criteria replace the match-all filter.
            var result = new CartTypeSpec(criteria);
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            if (sortBy != null) {
                var prop = TypeDescriptor.GetProperties(typeof(CartType)).Find(sortBy, true);
                if (sortAscending)
                    result.ApplyOrderBy(SortKey(prop));
                else
                    result.ApplyOrderByDescending(SortKey(prop));
            }
            return result;
        }

        protected CartTypeSpec(Expression<Func<CartType, bool>> criteria) : base(criteria) {
        }
    }
}
