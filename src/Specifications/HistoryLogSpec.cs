/*
 * Declares a specification for history logs with only a protected constructor and no static
 * factories.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class HistoryLogSpec : BaseSpecification<HistoryLog> {
        protected HistoryLogSpec(Expression<Func<HistoryLog,bool>> criteria) : base(criteria) { }
    }
}
