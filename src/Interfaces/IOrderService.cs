/*
 * Declares operations on orders, mostly by id: hold and release, completion, splitting, line
 * duplication, eaches-to-cases conversion, resetting in-process state and picks, batch removal,
 * importing a new order, allocation status and closing a shipping box. Most have a synchronous and
 * a Task-returning form. Several async forms have an extra overload that takes a user string.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using TorroRa.Objects.ImportModels;
using TorroRa.Objects.HelperObjects;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface IOrderService
    {
        void SetOrderHold(int orderHeaderid);

        Task SetOrderHoldAsync(int orderHeaderid);

        Task SetOrderHoldAsync(int orderHeaderid, string user);

        void SetOrderRelease(int orderHeaderId);

        Task SetOrderReleaseAsync(int orderHeaderId);

        Task SetOrderReleaseAsync(int orderHeaderId, string user);

        void CompleteOrder(int id);

        Task CompleteOrderAsync(int id);

        Task CompleteOrderAsync(int id, string users);

        /// <summary>
        /// A SplitOrderMethod value chooses how the order is divided, rather than there being one
        /// method per way of splitting.
        /// </summary>
        void SplitOrder(int orderHeaderId, SplitOrderMethod method);

        Task SplitOrderAsync(int orderHeaderId, SplitOrderMethod method);

        OrderDetail DuplicateOrderLine(int orderLineId);

        Task<OrderDetail> DuplicateOrderLineAsync(int orderLineId);

        void ConvertEachesToCases(int orderId);

        Task ConvertEachesToCasesAsync(int orderId);

        void ResetInProcess(int id);

        Task ResetInProcessAsync(int id);

        Task ResetInProcessAsync(int id, string user);

        bool RemoveFromBatch(int id);

        Task<bool> RemoveFromBatchAsync(int id);

        bool ResetPicks(int id);

        Task<bool> ResetPicksAsync(int id);

        Task<bool> ResetPicksAsync(int id, string user);

        #region INSERT/UPDATE

        ImportResponse AddOrder(ImportOrderHeader order);

        Task<ImportResponse> AddOrderAsync(ImportOrderHeader order);

        #endregion

        Task<bool> CalculateAllocationStatusAsync(int orderId);
        /// <summary>
        /// Unlike the rest, this returns an OperationResult and has no synchronous counterpart.
        /// </summary>
        Task<OperationResult> CloseShippingBox(int shippingBoxId, string user);
    }
}
