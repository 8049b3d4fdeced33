/*
 * Specification factories for zones: exact-name lookups, type filters, paged name searches, an
 * id-list filter, and two builders that take a sort property name and direction at run time. Those
 * two resolve the name against Zone's properties through TypeDescriptor and pass the descriptor to
 * SortKey before ordering. FilterByCriteria works like Filter, but takes a caller-supplied filter
 * where Filter matches all zones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class ZoneSpec : BaseSpecification<Zone>
    {
        public static ZoneSpec All()
        {
            var spec = new ZoneSpec(i => true);

            spec.ApplyOrderBy(i => i.Name);

            return spec;
        }

        public static ZoneSpec ByName(string name)
        {
            return new ZoneSpec( i => i.Name.Equals(name));
        }

        public static ZoneSpec ByNameAndType(string name, ZoneType type)
        {
            return new ZoneSpec( i => i.Name.Equals(name) && i.Type == type);
        }
        
        public static ZoneSpec ByNameAndType(string name, ZoneType thisType, ZoneType orThisType)
        {
            // Either type matches; passing the same value twice behaves like the two-argument
            // overload.
            return new ZoneSpec( i => i.Name.Equals(name) && (i.Type == thisType || i.Type == orThisType));
        }

        public static ZoneSpec ByType(ZoneType type)
        {
            // ByType orders by Name; the name lookups above set no order.
            var spec = new ZoneSpec( i => i.Type == type);
            spec.ApplyOrderBy(i => i.Name);
            return spec;
        }
        
        public static ZoneSpec ByTypeWithUserId(ZoneType type, int userId)
        {
            // Any keeps a zone when at least one of its user links has this userId, so a zone
            // appears once, not once for each matching link.
            return new ZoneSpec( i => i.Type == type && i.UserZones.Any(uz => uz.UserId == userId)); 
        }

        public static ZoneSpec ByNameAndNotId(string name, int notEqualToId)
        {
            // Excluding notEqualToId means the zone with that Id never matches its own name.
            return new ZoneSpec( i => i.Name.Equals(name) && i.Id != notEqualToId);
        }

        public static ZoneSpec Search(string term, int skip, int take)
        {
            // Lowering both sides makes the match case-insensitive: the term "Bulk" matches the
            // zone name "OVERFLOW BULK A".
            var spec = new ZoneSpec(i => 
                i.Name.ToLower().Contains(term.ToLower()));
                        
            spec.ApplyPaging(skip, take);
            spec.ApplyOrderBy(i => i.Name);
            return spec;
        }
        
        public static ZoneSpec SearchByType(ZoneType type, string term, int skip, int take)
        {
            var spec = new ZoneSpec(i => 
                i.Name.ToLower().Contains(term.ToLower()) && i.Type == type);
                        
            spec.ApplyPaging(skip, take);
            spec.ApplyOrderBy(i => i.Name);
            return spec;
        }
        
        public static ZoneSpec WhereIdIsIn(IEnumerable<int> idList)
        {
            // idList is captured in the expression; an empty list matches no zones.
            return new ZoneSpec( i => idList.Contains(i.Id));
        }
        
        public static ZoneSpec Filter(string sortBy, bool sortAscending,
            int? skip, int? take)
        {
            var spec = new ZoneSpec(i => true);

            // Paging is applied only when skip and take are both given; if only one is supplied,
            // the spec stays unpaged.
            if (skip != null && take != null)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            // A null sortBy skips sorting altogether.
            if (sortBy != null)
            {
                // Find with ignoreCase set to true resolves "name" to the Name property; the
                // sortAscending flag then picks ApplyOrderBy or ApplyOrderByDescending over
                // SortKey of that descriptor.
                var prop = TypeDescriptor.GetProperties(typeof(Zone)).Find(sortBy, true);

                if(sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }

        public static ZoneSpec FilterByCriteria(string sortBy, bool sortAscending,
            int? skip, int? take, Expression<Func<Zone, bool>> criteria)
        {
            // The caller's criteria take the place of Filter's match-all expression; paging and
            // sorting follow the same rules as in Filter.
            var spec = new ZoneSpec(criteria);

            if (skip != null && take != null)
            {
                spec.ApplyPaging(skip.Value, take.Value);
            }

            if (sortBy != null)
            {
                var prop = TypeDescriptor.GetProperties(typeof(Zone)).Find(sortBy, true);

                if(sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }
        
        protected ZoneSpec(System.Linq.Expressions.Expression<Func<Zone, bool>> criteria) : base(criteria)
        {
        }
    }
}
