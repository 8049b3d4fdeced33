/*
 * Builds query specifications for print stations. All loads both attached printers, and
 * ByNameAndNotId finds other stations with a given name. FilterByCriteria wraps a caller-supplied
 * filter with optional paging and with sorting chosen by property name at run time.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PrintStationSpec : BaseSpecification<PrintStation>
    {
        public static PrintStationSpec All()
        {
            var result = new PrintStationSpec(i => true);
            
            result.AddInclude(i => i.Printer1);
            result.AddInclude(i => i.Printer2);
            
            return result;
        }

        public static PrintStationSpec ByNameAndNotId(string name, int notId)
        {
            // For example, ("Line", 4) matches stations named Line other than id 4.
            return new PrintStationSpec(i => i.Name.Equals(name) && i.Id != notId);
        }

        public static PrintStationSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, 
            Expression<Func<PrintStation, bool>> criteria)
        {
            var result =  new PrintStationSpec(criteria);
            
            // Paging applies only when both skip and take are given; either one alone is ignored.
            if (skip != null && take != null)
            {
                result.ApplyPaging(skip.Value, take.Value);
            }

            // A null sortBy leaves the result unordered, and sortAscending then has no effect.
            if (sortBy != null)
            {
                // Property lookup ignores case; an unknown name leaves prop null and the result
                // unordered.
                var prop = TypeDescriptor.GetProperties(typeof(PrintStation)).Find(sortBy, true);
                
                if (sortAscending)
                {
                    result.ApplyOrderBy(SortKey(prop));
                }
                else
                {
                    result.ApplyOrderByDescending(SortKey(prop));
                }
            }

            return result;
        }

        protected PrintStationSpec(Expression<Func<PrintStation, bool>> criteria) : base(criteria)
        {
        }
    }
}
