using System.Collections.Generic;
using System.Threading.Tasks;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Batches are built from order header ids; each call has an async form.
    /// </summary>
    public interface IBatchService
    {
        /// <summary>
        /// A new batch is not in process unless asked for.
        /// </summary>
        Batch CreateNewBatch(bool isInProcess = false);
        Task<Batch> CreateNewBatchAsync(bool isInProcess = false);
        /// <summary>
        /// deviceId may be null; the result is the batch id used.
        /// </summary>
        int AssignToBatch(IList<int> orderHeaderIds, int? deviceId, bool packOne = false);
        Task<int> AssignToBatchAsync(IList<int> orderHeaderIds, int? deviceId, bool packOne = false);
        /// <summary>
        /// Adds orders to an existing batch; the flag says if it worked.
        /// </summary>
        bool AddOrdersToBatch(IEnumerable<int> orderHeaderIds, int batchId, bool isPackOne);
        Task<bool> AddOrdersToBatchAsync(IEnumerable<int> orderHeaderIds, int batchId, bool isPackOne);
        /// <summary>
        /// Checks all the order in the batch, if they are complete, then set the batch to complete
        /// </summary>
        /// <param name="batchId"></param>
        void CheckBatchComplete(int batchId, string user = null, string device = null);
        /// <summary>
        /// User and device are optional, for recording who completed the batch.
        /// </summary>
        Task CheckBatchCompleteAsync(int batchId, string user = null, string device = null);
    }
}
