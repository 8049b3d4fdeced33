/*
 * Builds ShippingBoxItem specifications. ById filters on Id through the protected constructor and
 * adds the OrderDetail navigation only when includeOrderDetails is true; with the default false,
 * the item comes back without it.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class ShippingBoxItemSpec : BaseSpecification<ShippingBoxItem>
    {
        public static ShippingBoxItemSpec ById(int id,
            bool includeOrderDetails = false)
        {
            var spec = new ShippingBoxItemSpec(i => i.Id == id);

            if (includeOrderDetails)
            {
                spec.AddInclude(i => i.OrderDetail);
            }

            return spec;
        }
        
        protected ShippingBoxItemSpec(Expression<Func<ShippingBoxItem, bool>> criteria) : base(criteria)
        {
        }
    }
}
