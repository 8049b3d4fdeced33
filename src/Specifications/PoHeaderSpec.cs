/*
 * Builds query specifications for purchase-order headers. The lookup factories match by id, PO
 * number or status and can register nested include paths down through details, receipts, putaways
 * and item master data. GetPoHeadersIndexCall assembles its filter step by step, joining each
 * supplied search value onto a date-range expression through the And extension.
 * GetPoHeadersIPadCall chooses between two filters depending on whether a scan value was given,
 * and limits results by device.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using TorroRa.Objects.Extensions;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PoHeaderSpec : BaseSpecification<PoHeader>
    {
        public static PoHeaderSpec ById(int id, bool includePoDetails = false, bool includePoDetailReceipts = false, 
            bool includePoDetailReceiptPutaways = false, bool includePoDetailItemMaster = false, bool includeVendor = false)
        {
            var spec = new PoHeaderSpec(i => i.Id == id);

            if (includePoDetails)
            {
                spec.AddInclude(i => i.PoDetails);
            }
                        
            // Given as dotted strings because the path continues past PoDetails. Each flag still
            // works alone, so this path is registered even when includePoDetails is false.
            if (includePoDetailReceipts)
            { 
                spec.AddInclude("PoDetails.PoDetailReceipts");
            }
            
            if (includePoDetailReceiptPutaways)
            {
                spec.AddInclude("PoDetails.PoDetailReceipts.Putaways");
            }
            
            if (includePoDetailItemMaster)
            {
                // Loads each detail's item master along with its aliases, putaway zone, home
                // location and the home location's own putaway zone.
                spec.AddInclude("PoDetails.ItemMaster");
                spec.AddInclude("PoDetails.ItemMaster.ItemAliases");
                spec.AddInclude("PoDetails.ItemMaster.PutawayZone");
                spec.AddInclude("PoDetails.ItemMaster.HomeLocation");
                spec.AddInclude("PoDetails.ItemMaster.HomeLocation.PutawayZone");
            }

            return spec;
        }

        public static PoHeaderSpec ByPoNumber(string poNumber, bool includePoDetails = false, 
            bool includePoDetailReceipts = false, bool includePoDetailReceiptPutaways = false)
        {
            var spec = new PoHeaderSpec(i => i.PoNumber.Equals(poNumber));

            if (includePoDetails)
            {
                spec.AddInclude(i => i.PoDetails);
            }
                        
            if (includePoDetailReceipts)
            { 
                spec.AddInclude("PoDetails.PoDetailReceipts");
            }
            
            if (includePoDetailReceiptPutaways)
            {
                spec.AddInclude("PoDetails.PoDetailReceipts.Putaways");
            }

            return spec;
        }

        public static PoHeaderSpec ByStatus(PoHeaderStatus status)
        {
            return new PoHeaderSpec(i => i.Status == status);
        }

        public static PoHeaderSpec ByPoNumberAndNotId(string poNumber, int notEqualToId)
        {
            // Matches headers carrying the same PO number except the one with notEqualToId. For
            // example, ("A", 7) returns every header numbered A other than id 7, and nothing if
            // only id 7 has that number.
            return new PoHeaderSpec(i => i.PoNumber.Equals(poNumber) && i.Id != notEqualToId);
        }

        public static PoHeaderSpec GetPoHeadersIndexCall(PoHeaderStatus? status, string poNumber = null,
            string bolNumber = null, DateTime? startDate = null, DateTime? endDate = null)
        {
            // A missing date turns its half of the test into true. With no dates the base case
            // matches every header, and with only startDate it stays open-ended on the later side.
            // Both bounds are inclusive.
            Expression<Func<PoHeader, bool>> baseCase = p => (startDate.HasValue
                ? p.CreateDateTime >= startDate.Value
                : true) && (endDate.HasValue
                    ? p.CreateDateTime <= endDate.Value
                    : true);

            if (status != null)
            {
                // The null check above guarantees the cast from the nullable status has a value.
                baseCase = baseCase.And(p => p.Status == (PoHeaderStatus) status);
            }

            if (!string.IsNullOrWhiteSpace(poNumber))
            {
                // Contains gives a partial match, unlike the exact equality used by ByPoNumber.
                // Blank or whitespace-only values add no filter.
                baseCase = baseCase.And(p => p.PoNumber.Contains(poNumber));
            }

            if (!string.IsNullOrWhiteSpace(bolNumber))
            {
                baseCase = baseCase.And(p => p.BolNumber.Contains(bolNumber));
            }

            var spec = new PoHeaderSpec(baseCase);

            spec.AddInclude(i => i.PoDetails);
            spec.AddInclude("PoDetails.PoDetailReceipts");
            spec.AddInclude("PoDetails.PoDetailReceipts.Putaways");

            return spec;
        }

        public static PoHeaderSpec GetPoHeadersIPadCall(string scan, int deviceId)
        {
            PoHeaderSpec spec;

            // Null and empty scans take this branch, which applies no status or number filter,
            // only the device rule. A whitespace-only scan goes to the other branch and is matched
            // as given.
            if (string.IsNullOrEmpty(scan))
            {
                spec = new PoHeaderSpec(p => p.DeviceId == null || p.DeviceId == deviceId);
            }
            else
            {
                // A header matches when it is not Complete, its PO number or BOL number equals the
                // scan exactly, and it is either unassigned (DeviceId null) or assigned to
                // deviceId.
                spec = new PoHeaderSpec(i => i.Status != PoHeaderStatus.Complete && (i.PoNumber == scan ||
                    i.BolNumber == scan) && (i.DeviceId == null || i.DeviceId == deviceId));
            }

            spec.AddInclude(p => p.PoDetails);
            spec.AddInclude("PoDetails.ItemMaster");
            spec.AddInclude("PoDetails.PoDetailReceipts");

            return spec;
        }

        protected PoHeaderSpec(Expression<Func<PoHeader, bool>> criteria) : base(criteria)
        {
        }
    }
}
