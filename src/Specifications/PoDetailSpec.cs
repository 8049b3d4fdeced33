/*
 * Builds query specifications for purchase-order detail lines, pairing a filter on PoDetail with
 * optional or fixed navigation includes. ById takes independent include flags, and
 * GetPoPutawaysIndexCall loads the item and header data around received lines. The two item-master
 * factories filter without registering any include.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PoDetailSpec : BaseSpecification<PoDetail>
    {
        public static PoDetailSpec ById(int id, bool includeReceipts = false, bool includePoHeader = false,
            bool includeItemMaster = false, bool includeItemZones = false)
        {
            // Each flag adds its path independently, so includeItemZones registers
            // ItemMaster.Zones even when includeItemMaster is false.
            var detail = new PoDetailSpec(i => i.Id == id);

            if (includeReceipts)
            {
                detail.AddInclude(i => i.PoDetailReceipts);
            }

            if (includePoHeader)
            {
                detail.AddInclude(i => i.PoHeader);
            }

            if (includeItemMaster)
            {
                detail.AddInclude(i => i.ItemMaster);
            }

            if (includeItemZones)
            {
                detail.AddInclude(i => i.ItemMaster.Zones);
            }

            return detail;
        }

        public static PoDetailSpec GetPoPutawaysIndexCall()
        {
            // Selects lines in Received status and loads the item master, its home location and
            // putaway zone, and the header.
            var detail = new PoDetailSpec(r => r.Status == PoDetailStatus.Received && r.Status != PoDetailStatus.Complete);
            
            detail.AddInclude(p => p.ItemMaster);
            detail.AddInclude(p => p.ItemMaster.HomeLocation);
            detail.AddInclude(p => p.ItemMaster.PutawayZone);
            detail.AddInclude(p => p.PoHeader);

            return detail;
        }

        public static PoDetailSpec ByItemMasterId(int itemMasterId)
        {
            return new PoDetailSpec(i => i.ItemMasterId == itemMasterId); 
        }
        
        public static PoDetailSpec HeaderIncompleteWithMasterId(int itemMasterId)
        {
            // The header status is read through the PoHeader navigation for filtering only. No
            // include is registered here, so the header is not requested for loading.
            return new PoDetailSpec(i => i.ItemMasterId == itemMasterId && i.PoHeader.Status != PoHeaderStatus.Complete); 
        }

        protected PoDetailSpec(Expression<Func<PoDetail, bool>> criteria) : base(criteria)
        {
        }
    }
}
