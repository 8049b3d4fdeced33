/*
 * Defines query specifications over OrderDetailPick records: lookup by a set of ids, picks on a
 * cart label whose order is not yet packed or verified, and a date-ranged report. Each factory
 * builds a filter expression, wraps it through the protected constructor, and attaches includes
 * for the navigation chains the filter or its callers use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using TorroRa.Objects.Extensions;

namespace TorroRa.Objects.Specifications
{
	public class OrderDetailPickSpec : BaseSpecification<OrderDetailPick>
	{
		public static OrderDetailPickSpec WhereIdIsIn(IEnumerable<int> ids, bool includeUser = false)
		{
			var spec = new OrderDetailPickSpec(i => ids.Contains(i.Id));
			if (includeUser)
				spec.AddInclude(i => i.User);

			return spec;
		}

		public static OrderDetailPickSpec ByLabelNotPackedOrVerified(string label)
		{
			// Matches picks with this cart label only while their order header is not packed or
			// verified and their detail is neither Verified nor Packed. The two includes load that
			// chain, and no-tracking is requested.
			var spec = new OrderDetailPickSpec(d => d.CartLabel == label &&
													!d.OrderDetail.OrderHeader.IsPackedOrVerified &&
													d.OrderDetail.VerifyStatus != OrderDetailVerifyStatus.Verified &&
													d.OrderDetail.Status != OrderDetailStatus.Packed);
			spec.AddInclude(i => i.OrderDetail);
			spec.AddInclude(i => i.OrderDetail.OrderHeader);
			spec.ApplyAsNoTracking();
			return spec;
		}

		public static OrderDetailPickSpec ForReport(
			DateTime startDate,
			DateTime endDate,
			string orderNumber,
			string customerName,
			string itemNumber,
			string userName)
		{
		   // Start is inclusive and end exclusive. For example, midnight of one day to midnight of
		   // the next covers exactly that day.
		   Expression<Func<OrderDetailPick, bool>> spec = odp => odp.PickedDateTime >= startDate && odp.PickedDateTime < endDate;

			// Blank or whitespace filters are skipped. Each non-blank one is joined onto the date
			// range with And as a substring match.
			if (!string.IsNullOrWhiteSpace(orderNumber))
			{
				spec = spec.And(odp => odp.OrderDetail.OrderHeader.OrderNumber.Contains(orderNumber));
			}

			if (!string.IsNullOrWhiteSpace(customerName))
			{
				spec = spec.And(odp => odp.OrderDetail.OrderHeader.CustomerName.Contains(customerName));
			}

			if (!string.IsNullOrWhiteSpace(itemNumber))
			{
				spec = spec.And(odp => odp.OrderDetail.ItemMaster.ItemNumber.Contains(itemNumber));
			}

			if (!string.IsNullOrWhiteSpace(userName))
			{
				// The User null check means picks with no user drop out whenever a user name
				// filter is given.
				spec = spec.And(odp => odp.User != null && odp.User.UserName.Contains(userName));
			}

			var criteriaSpecification = new OrderDetailPickSpec(spec);
			// Includes cover each navigation the filters reach, plus Device and PickLocation.
			criteriaSpecification.AddInclude(i => i.OrderDetail);
			criteriaSpecification.AddInclude(i => i.User);
			criteriaSpecification.AddInclude(i => i.OrderDetail.OrderHeader);
			criteriaSpecification.AddInclude(i => i.OrderDetail.Device);
			criteriaSpecification.AddInclude(i => i.OrderDetail.ItemMaster);
			criteriaSpecification.AddInclude(i => i.OrderDetail.PickLocation);

			return criteriaSpecification;
		}

		protected OrderDetailPickSpec(Expression<Func<OrderDetailPick, bool>> criteria) : base(criteria) { }
	}
}
