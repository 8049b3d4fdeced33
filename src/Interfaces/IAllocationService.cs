/*
 * Contract for allocating, reallocating and unallocating at batch, order or line scope, and for
 * recomputing allocation status. Every operation has a synchronous and an Async form except
 * AllocateAllOrderLines, which is synchronous only. Allocate and Reallocate methods return a
 * sequence of ints; Unallocate and status methods return nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface IAllocationService
    {
        IEnumerable<int> AllocateBatch(int batchId);
        Task<IEnumerable<int>> AllocateBatchAsync(int batchId);
        IEnumerable<int> AllocateOrder(int orderHeaderId);
        Task<IEnumerable<int>> AllocateOrderAsync(int orderHeaderId);
        /// <summary>
        /// doLock is optional and false unless the caller passes it.
        /// </summary>
        IEnumerable<int> AllocateAllOrderLines(List<int> orderDetailIds, bool doLock = false);
        IEnumerable<int> ReallocateBatch(int batchId);
        Task<IEnumerable<int>> ReallocateBatchAsync(int batchId);
        IEnumerable<int> ReallocateOrder(int orderHeaderId);
        Task<IEnumerable<int>> ReallocateOrderAsync(int orderHeaderId);
        IEnumerable<int> ReallocateDetailLines(IEnumerable<int> lineIds);
        Task<IEnumerable<int>> ReallocateDetailLinesAsync(IEnumerable<int> lineIds);
        void UnallocateBatch(int batchId);
        Task UnallocateBatchAsync(int batchId);
        void UnallocateOrder(int orderHeaderId);
        Task UnallocateOrderAsync(int orderHeaderId);
        void UnallocateDetailLines(IEnumerable<int> ids);
        Task UnallocateDetailLinesAsync(IEnumerable<int> ids);
        void UnallocatePartial(IEnumerable<int> ids);
        Task UnallocatePartialAsync(IEnumerable<int> ids);
        /// <summary>
        /// Overload taking a sequence: a List&lt;int&gt; argument binds here, while a single int
        /// binds to the orderId overload below.
        /// </summary>
        void CalculateAllocationStatus(IEnumerable<int> details);
        Task CalculateAllocationStatusAsync(IEnumerable<int> details);
        /// <summary>
        /// Calculate allocation status based on the lines on the order
        /// Use when adding or dropping lines to the order
        /// </summary>
        /// <param name="orderId"></param>
        void CalculateAllocationStatus(int orderId);
        Task CalculateAllocationStatusAsync(int orderId);
    }
}
