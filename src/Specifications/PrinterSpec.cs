/*
 * Builds query specifications for printers: the full list ordered by name, and exact name matches
 * with or without one id excluded.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PrinterSpec : BaseSpecification<Printer>
    {
        public static PrinterSpec All()
        {
            var result = new PrinterSpec(i => true);
            
            result.ApplyOrderBy(i => i.Name);

            return result;
        }

        public static PrinterSpec ByName(string name)
        {
            return new PrinterSpec(i => i.Name.Equals(name));
        }
        
        public static PrinterSpec ByNameAndNotId(string name, int notId)
        {
            // For example, ("P1", 3) matches printers named P1 other than id 3.
            return new PrinterSpec(i => i.Name.Equals(name) && i.Id != notId);
        }

        protected PrinterSpec(Expression<Func<Printer, bool>> criteria) : base(criteria)
        {
        }
    }
}
