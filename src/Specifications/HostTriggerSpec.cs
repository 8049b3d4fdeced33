/*
 * Builds query predicates over host triggers through static factories, each filtering on trigger
 * type and, for the narrower ones, on status and URL as well.
 */
using System;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class HostTriggerSpec : BaseSpecification<HostTrigger>
    {
        #region Factories

        public static HostTriggerSpec ByType(HostTriggerType type) => new HostTriggerSpec(i => i.TriggerType == type);

        /// <summary>
        /// Every status except Disabled passes this filter.
        /// </summary>
        public static HostTriggerSpec EnabledByType(HostTriggerType type) => new HostTriggerSpec(i => i.TriggerType == type && i.TriggerStatus != HostTriggerStatus.Disabled);

        /// <summary>
        /// Only triggers in SendToURL status whose URL equals the argument match; the null test
        /// comes first so Equals is never called on a missing URL.
        /// </summary>
        public static HostTriggerSpec IdenticalURLTrigger(HostTriggerType type, string url) => new HostTriggerSpec(i => i.TriggerType == type && i.TriggerStatus == HostTriggerStatus.SendToURL && i.URL != null && i.URL.Equals(url));

        #endregion Factories

        protected HostTriggerSpec(System.Linq.Expressions.Expression<System.Func<HostTrigger, bool>> criteria)
            : base(criteria)
        {
        }
    }
}
