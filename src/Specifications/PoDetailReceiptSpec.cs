/*
 * Builds query specifications for purchase-order detail receipts, where each static factory fixes
 * a filter through the protected constructor and then registers navigation paths to load with
 * AddInclude. All and ById take the same five include flags and differ only in their filter.
 * ByPoDetailId selects the receipts of one detail. StatusReceivedAndPoHeaderNotComplete always
 * loads a fixed, wide graph. Callers can get instances only from these factories, since the
 * constructor is protected.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PoDetailReceiptSpec : BaseSpecification<PoDetailReceipt>
    {
        /// <summary>
        /// Each flag is checked on its own, so includePoHeader registers the PoDetail.PoHeader path
        /// even when includePoDetails is false. With every flag false, the spec matches every
        /// receipt and registers no includes.
        /// </summary>
        public static PoDetailReceiptSpec All(bool includePoHeader = false, bool includePoDetails = false,
            bool includePutaways = false, bool includePoDetailItemMaster = false,
            bool includePoDetailItemZones = false)
        {
            var detail = new PoDetailReceiptSpec(i => true);
            
            if (includePoDetails)
            {
                detail.AddInclude(i => i.PoDetail);
            }
            
            if (includePoHeader)
            {
                detail.AddInclude(i => i.PoDetail.PoHeader);
            }
            
            if (includePutaways)
            {
                detail.AddInclude(i => i.Putaways);
            }
            
            if (includePoDetailItemMaster)
            {
                detail.AddInclude(i => i.PoDetail.ItemMaster);
            }
            
            if (includePoDetailItemZones)
            {
                detail.AddInclude(i => i.PoDetail.ItemMaster.Zones);
            }

            return detail;
        }

        public static PoDetailReceiptSpec ById(int id, bool includePoHeader = false, 
            bool includePoDetails = false, bool includePutaways = false,
            bool includePoDetailItemMaster = false, bool includePoDetailItemZones = false)
        {
            // Include handling is the same as in All; only the match on Id differs.
            var detail = new PoDetailReceiptSpec(i => i.Id == id);

            if (includePoDetails)
            {
                detail.AddInclude(i => i.PoDetail);
            }
            
            if (includePoHeader)
            {
                detail.AddInclude(i => i.PoDetail.PoHeader);
            }

            if (includePutaways)
            {
                detail.AddInclude(i => i.Putaways);
            }

            if (includePoDetailItemMaster)
            {
                detail.AddInclude(i => i.PoDetail.ItemMaster);
            }
            
            if (includePoDetailItemZones)
            {
                detail.AddInclude(i => i.PoDetail.ItemMaster.Zones);
            }

            return detail;
        }

        public static PoDetailReceiptSpec ByPoDetailId(int poDetailId, bool includePutaways = false)
        {
            // Filters on the foreign-key value, so it can match several receipts of one detail, or
            // none.
            var detail = new PoDetailReceiptSpec(i => i.PoDetailId == poDetailId);

            if (includePutaways)
            {
                detail.AddInclude(i => i.Putaways);
            }

            return detail;
        }

        public static PoDetailReceiptSpec StatusReceivedAndPoHeaderNotComplete()
        {
            // Keeps receipts in Received status whose purchase order header is not yet Complete.
            // The header status is read through the PoDetail navigation inside the filter itself.
            var detail = new PoDetailReceiptSpec(i => i.Status == PoDetailReceiptStatus.Received &&
                i.PoDetail.PoHeader.Status != PoHeaderStatus.Complete);

            detail.AddInclude(i => i.PoDetail);
            detail.AddInclude(i => i.PoDetail.PoHeader);
            detail.AddInclude(i => i.PoDetail.ItemMaster);
            detail.AddInclude(i => i.PoDetail.ItemMaster.ItemAliases);
            detail.AddInclude(i => i.PoDetail.ItemMaster.HomeLocation);
            detail.AddInclude(i => i.PoDetail.ItemMaster.HomeLocation);
            detail.AddInclude(i => i.PoDetail.ItemMaster.PutawayZone);
            detail.AddInclude(i => i.ReceivedCart);
            detail.AddInclude(i => i.ReceivedLocation);
            detail.AddInclude(i => i.Putaways);
            
            // These two paths continue past Putaways, so they are given as dotted strings rather
            // than lambdas.
            detail.AddInclude("Putaways.PutawayUser");
            detail.AddInclude("Putaways.PutawayLocation");

            return detail;
        }

        protected PoDetailReceiptSpec(Expression<Func<PoDetailReceipt, bool>> criteria) : base(criteria)
        {
        }
    }
}
