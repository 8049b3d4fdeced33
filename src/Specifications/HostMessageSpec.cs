/*
 * Builds query specifications for host messages: selection by message type with optional ordering,
 * or by a list of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications {
    public class HostMessageSpec : BaseSpecification<HostMessage> {
        public static HostMessageSpec ByType(HostTriggerType type, Expression<Func<HostMessage, object>> orderBy) {
            var result = new HostMessageSpec(i => i.MessageType == type);
            // A null orderBy leaves the results unordered, because no default key is used.
            if (orderBy != null) result.ApplyOrderBy(orderBy);
            return result;
        }

        public static HostMessageSpec WhereIdIsIn(IEnumerable<int> ids) {
            // Only messages whose Id appears in ids match.
            return new HostMessageSpec(i => ids.Contains(i.Id));
        }

        protected HostMessageSpec(Expression<Func<HostMessage, bool>> criteria) : base(criteria) { }
    }
}
