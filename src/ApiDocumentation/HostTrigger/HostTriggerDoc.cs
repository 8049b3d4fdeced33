/*
 * Maps each host trigger type to documentation text kept in the project's Resources: a
 * description, an example JSON payload that is sent, and one example of the JSON that is received.
 * Both per-type lookups are plain switches over HostTriggerType with no shared state, so each enum
 * member needs its own case in each switch. Any member without a case falls to the default branch
 * and yields an empty string. The two switches differ by one entry: OrderEdit has a case in
 * GetExampleSendJson but not in GetDescription, so GetDescription(HostTriggerType.OrderEdit)
 * returns an empty string.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ApiDocumentation.HostTrigger
{
    /// <summary>
    /// Static with no fields, so every method can be called without creating or preparing anything.
    /// </summary>
    public static class HostTriggerDoc
    {
        /// <summary>
        /// Gets the description by matching the type to one resource string; for example,
        /// PickComplete returns Resources.PickCompleteStatusDescription.
        /// </summary>
        public static string GetDescription(HostTriggerType type)
        {
            switch (type)
            {
                case HostTriggerType.OrderComplete:
                    return Resources.OrderCompleteStatusDescription;
                case HostTriggerType.PickComplete:
                    return Resources.PickCompleteStatusDescription;
                case HostTriggerType.VerifyComplete:
                    return Resources.VerifyCompleteStatusDescription;
                case HostTriggerType.PutComplete:
                    return Resources.PutCompleteStatusDescription;
                case HostTriggerType.PullComplete:
                    return Resources.PullCompleteStatusDescription;
                case HostTriggerType.MoveComplete:
                    return Resources.MoveCompleteStatusDescription;
                case HostTriggerType.PoRecieve:
                    return Resources.PoReceiveStatusDescription;
                case HostTriggerType.PoPutaway:
                    return Resources.PoPutawayStatusDescription;
                case HostTriggerType.CycleCountComplete:
                    return Resources.CycleCountCompleteStatusDescription;
                case HostTriggerType.PackingOrderComplete:
                    return Resources.PackingOrderCompleteStatusDescription;
                case HostTriggerType.PackingBoxAdded:
                    return Resources.PackingBoxAddedStatusDescription;
                case HostTriggerType.PackingBoxComplete:
                    return Resources.PackingBoxCompleteStatusDescription;
                case HostTriggerType.AllocationStatus:
                    return Resources.AllocationStatusDescription;
                case HostTriggerType.StagedItem:
                    return Resources.StagedItemStatusDescription;
                case HostTriggerType.BatchComplete:
                    return Resources.BatchCompleteStatusDescription;
                case HostTriggerType.PoComplete:
                    return Resources.PoCompleteStatusDescription;
                case HostTriggerType.WeightCalculated:
                    return Resources.WeightCalculatedStatusDescription;
                case HostTriggerType.ReprintMessage:
                    return Resources.ReprintMessageStatusDescription;
                case HostTriggerType.OrderLock:
                    return Resources.OrderLockStatusDescription;
                case HostTriggerType.PackOneComplete:
                    return Resources.PackOneCompleteStatusDescription;
                case HostTriggerType.OrderSplit:
                    return Resources.OrderSplitStatusDescription;
                case HostTriggerType.CUSTOM:
                    return Resources.CustomStatusDescription;
                // Returns an empty string rather than null or an exception, so a type with no case
                // here, such as OrderEdit or a number cast to HostTriggerType that matches no
                // member, shows as blank text.
                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// The received-message example is the same for every trigger type, so this method takes no
        /// argument and returns one resource string.
        /// </summary>
        public static string GetExampleReceiveJson()
        {
            return Resources.ApiStatusReceiveJson;
        }

        /// <summary>
        /// Mirrors GetDescription case for case, with one extra case for OrderEdit; for example,
        /// PoComplete returns Resources.PoCompleteStatusSendJson.
        /// </summary>
        public static string GetExampleSendJson(HostTriggerType type)
        {
            switch (type)
            {
                case HostTriggerType.OrderComplete:
                    return Resources.OrderCompleteStatusSendJson;
                case HostTriggerType.PickComplete:
                    return Resources.PickCompleteStatusSendJson;
                case HostTriggerType.VerifyComplete:
                    return Resources.VerifyCompleteStatusSendJson;
                case HostTriggerType.PutComplete:
                    return Resources.PutCompleteStatusSendJson;
                case HostTriggerType.PullComplete:
                    return Resources.PullCompleteStatusSendJson;
                case HostTriggerType.MoveComplete:
                    return Resources.MoveCompleteStatusSendJson;
                case HostTriggerType.PoRecieve:
                    return Resources.PoReceiveStatusSendJson;
                case HostTriggerType.PoPutaway:
                    return Resources.PoPutawayStatusSendJson;
                case HostTriggerType.CycleCountComplete:
                    return Resources.CycleCountCompleteStatusSendJson;
                case HostTriggerType.PackingOrderComplete:
                    return Resources.PackingOrderCompleteStatusSendJson;
                case HostTriggerType.PackingBoxAdded:
                    return Resources.PackingBoxAddedStatusSendJson;
                case HostTriggerType.PackingBoxComplete:
                    return Resources.PackingBoxCompleteStatusSendJson;
                case HostTriggerType.AllocationStatus:
                    return Resources.AllocationStatusSendJson;
                case HostTriggerType.StagedItem:
                    return Resources.StagedItemStatusSendJson;
                case HostTriggerType.BatchComplete:
                    return Resources.BatchCompleteStatusSendJson;
                case HostTriggerType.PoComplete:
                    return Resources.PoCompleteStatusSendJson;
                case HostTriggerType.WeightCalculated:
                    return Resources.WeightCalculatedStatusSendJson;
                case HostTriggerType.ReprintMessage:
                    return Resources.ReprintMessageStatusSendJson;
                case HostTriggerType.OrderLock:
                    return Resources.OrderLockStatusSendJson;
                case HostTriggerType.PackOneComplete:
                    return Resources.PackOneCompleteStatusSendJson;
                case HostTriggerType.OrderSplit:
                    return Resources.OrderSplitStatusSendJson;
                // The resource name for OrderEdit has no Status part, unlike the other entries, so
                // a search for names ending in StatusSendJson will not find it.
                case HostTriggerType.OrderEdit:
                    return Resources.OrderEditSendJson;
                case HostTriggerType.CUSTOM:
                    return Resources.CustomStatusSendJson;
                // An unmatched type yields an empty example string, so a missing case shows as a
                // blank example rather than as an error.
                default:
                    return string.Empty;
            }
        }
    }
}
