/*
 * Specification factories for shipping boxes. Each passes a filter to the protected constructor
 * and may then add includes or ordering. Boxes can be looked up by Id, by order header, by label,
 * or by status together with a device string.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class ShippingBoxSpec : BaseSpecification<ShippingBox>
    {
        public static ShippingBoxSpec All(bool includeOrderHeader = false,
            bool orderByHeaderNumber = false)
        {
            var spec = new ShippingBoxSpec(i => true);

            if (includeOrderHeader)
            {
                spec.AddInclude(i => i.OrderHeader);
            }

            if (orderByHeaderNumber)
            {
                // The sort reads OrderHeader.OrderNumber and does not depend on
                // includeOrderHeader, so either flag can be set without the other.
                spec.ApplyOrderBy(sb => sb.OrderHeader.OrderNumber);
            }

            return spec;
        }

        public static ShippingBoxSpec ById(int id,
            bool includeOrderHeader = false,
            bool includeShippingBoxItems = false)
        {
            var spec = new ShippingBoxSpec(i => i.Id == id);

            if (includeOrderHeader)
            {
                spec.AddInclude(i => i.OrderHeader);
            }
            
            if (includeShippingBoxItems)
            {
                // The lambda include loads the item collection, and each dotted string extends it
                // one level from ShippingBox: each item's OrderDetail, then that detail's
                // ItemMaster, then its OrderDetailPicks.
                spec.AddInclude(i => i.ShippingBoxItems);
                spec.AddInclude("ShippingBoxItems.OrderDetail");
                spec.AddInclude("ShippingBoxItems.OrderDetail.ItemMaster");
                spec.AddInclude("ShippingBoxItems.OrderDetail.OrderDetailPicks");
            }

            return spec;
        }

        public static ShippingBoxSpec ByOrderHeaderId(int orderHeaderId)
        {
            return new ShippingBoxSpec( i => i.OrderHeaderId == orderHeaderId);
        }

        public static ShippingBoxSpec NotStatusCompleteAndDevice(string device)
        {
            // Matches only boxes whose Status is Available and whose Device equals the given
            // string under string.Equals, which is ordinal and case-sensitive in C# terms.
            return new ShippingBoxSpec(b =>
                b.Status == ShippingBoxStatus.Available &&
                b.Device.Equals(device));
        }
        
        public static ShippingBoxSpec ByLabel(string label)
        {
            // Label matching also uses string.Equals, so in C# terms a label that differs only by
            // letter case does not match.
            return new ShippingBoxSpec( i => i.Label.Equals(label));
        }

        protected ShippingBoxSpec(Expression<Func<ShippingBox, bool>> criteria) : base(criteria)
        {
        }
    }
}
