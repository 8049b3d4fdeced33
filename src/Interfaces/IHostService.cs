/*
 * Contract for pushing event messages to a host: each Send method takes one push model and returns
 * a HostServiceResponse, in a synchronous and a Task-returning pair. The events line up by name
 * with HostTriggerType members, with every member except CUSTOM having a Send pair, though some
 * names differ, such as SendOrderVerified for VerifyComplete and SendPackingComplete for
 * PackingOrderComplete. Two cache-clearing methods sit apart and return OperationResult.
 */
using System.Threading.Tasks;
using TorroRa.Objects.Common;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.HelperObjects;
using TorroRa.Objects.PushApiModels;

namespace TorroRa.Objects.Interfaces
{
    public interface IHostService
    {
        /// <summary>
        /// PackOne, reprint and order-lock messages share names with trigger values 110, 108 and
        /// 109, all above the 0 to 11 block.
        /// </summary>
        HostServiceResponse SendPackOneComplete(PackOneComplete message);
        Task<HostServiceResponse> SendPackOneCompleteAsync(PackOneComplete message);
        HostServiceResponse SendReprintMessage(ReprintMessage message);
        Task<HostServiceResponse> SendReprintMessageAsync(ReprintMessage message);
        HostServiceResponse SendOrderLock(OrderLock message);
        Task<HostServiceResponse> SendOrderLockAsync(OrderLock message);

        /// <summary>
        /// PO, batch and order completion plus order edit share names with trigger values 106, 105,
        /// 0 and 112.
        /// </summary>
        HostServiceResponse SendPoComplete(PoComplete poComplete);
        Task<HostServiceResponse> SendPoCompleteAsync(PoComplete poComplete);
        HostServiceResponse SendBatchComplete(BatchComplete batchComplete);
        Task<HostServiceResponse> SendBatchCompleteAsync(BatchComplete batchComplete);
        HostServiceResponse SendOrderComplete(PushApiModels.OrderComplete orderComplete);
        Task<HostServiceResponse> SendOrderCompleteAsync(PushApiModels.OrderComplete orderComplete);
        HostServiceResponse SendOrderEdit(OrderEdit orderEdit);
        Task<HostServiceResponse> SendOrderEditAsync(OrderEdit orderEdit);
        /// <summary>
        /// This pair alone takes an extra argument, the order detail id, beside the message.
        /// </summary>
        HostServiceResponse SendPickComplete(PushApiModels.PickComplete pickComplete, int orderDetailId);
        Task<HostServiceResponse> SendPickCompleteAsync(PushApiModels.PickComplete pickComplete, int orderDetailId);
        /// <summary>
        /// Named for verifying an order, though its model type is VerifyComplete.
        /// </summary>
        HostServiceResponse SendOrderVerified(PushApiModels.VerifyComplete verifyComplete);
        Task<HostServiceResponse> SendOrderVerifiedAsync(PushApiModels.VerifyComplete verifyComplete);
        HostServiceResponse SendPutComplete(PushApiModels.PutComplete putComplete);
        Task<HostServiceResponse> SendPutCompleteAsync(PushApiModels.PutComplete putComplete);
        HostServiceResponse SendPullComplete(PushApiModels.PullComplete pullComplete);
        Task<HostServiceResponse> SendPullCompleteAsync(PushApiModels.PullComplete pullComplete);
        HostServiceResponse SendMoveComplete(PushApiModels.MoveComplete moveComplete);
        Task<HostServiceResponse> SendMoveCompleteAsync(PushApiModels.MoveComplete moveComplete);
        HostServiceResponse SendCycleCountComplete(PushApiModels.CycleCountComplete cycleCountComplete);
        Task<HostServiceResponse> SendCycleCountCompleteAsync(PushApiModels.CycleCountComplete cycleCountComplete);
        /// <summary>
        /// Receive and putaway messages share names with the PoRecieve (6) and PoPutaway (7)
        /// trigger values.
        /// </summary>
        HostServiceResponse SendPoReceive(PushApiModels.PoReceive poReceive);
        Task<HostServiceResponse> SendPoReceiveAsync(PushApiModels.PoReceive poReceive);
        HostServiceResponse SendPoPutaway(PushApiModels.PoPutaway poPutaway);
        Task<HostServiceResponse> SendPoPutawayAsync(PushApiModels.PoPutaway poPutaway);
        HostServiceResponse SendPackingComplete(PackingComplete packingComplete);
        Task<HostServiceResponse> SendPackingCompleteAsync(PackingComplete packingComplete);
        HostServiceResponse SendPackingBoxAdded(PackingBoxAdded packingBoxAdded);
        Task<HostServiceResponse> SendPackingBoxAddedAsync(PackingBoxAdded packingBoxAdded);
        HostServiceResponse SendPackingBoxComplete(PackingBoxComplete packingBoxComplete);
        Task<HostServiceResponse> SendPackingBoxCompleteAsync(PackingBoxComplete packingBoxComplete);
        /// <summary>
        /// Allocation status, staged item, weight and split share names with trigger values 103,
        /// 104, 107 and 111.
        /// </summary>
        HostServiceResponse SendAllocationStatus(PushApiModels.AllocationStatus status);
        Task<HostServiceResponse> SendAllocationStatusAsync(PushApiModels.AllocationStatus status);
        HostServiceResponse SendStagedItem(StageItem item);
        Task<HostServiceResponse> SendStagedItemAsync(StageItem item);
        HostServiceResponse SendWeightCalculated(WeightCalculated item);
        Task<HostServiceResponse> SendWeightCalculatedAsync(WeightCalculated item);
        HostServiceResponse SendOrderSplit(PushApiModels.OrderSplit msg);
        Task<HostServiceResponse> SendOrderSplitAsync(PushApiModels.OrderSplit msg);
        /// <summary>
        /// The async counterpart is ClearHostTriggerCaching below, which lacks the Async suffix, so
        /// search for both names.
        /// </summary>
        OperationResult ClearHostTriggerCache();
        Task<OperationResult> ClearHostTriggerCaching();
    }
}
