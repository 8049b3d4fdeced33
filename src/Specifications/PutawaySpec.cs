/*
 * Builds a specification selecting putaways whose putaway location is the given location id.
 */
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System;
using System.Linq.Expressions;

namespace TorroRa.Objects.Specifications
{
    public class PutawaySpec : BaseSpecification<Putaway>
    {
        public static PutawaySpec ByLocationId(int locationId)
        {
            return new PutawaySpec(d => d.PutawayLocationId == locationId);
        }

        protected PutawaySpec(Expression<Func<Putaway, bool>> criteria) : base(criteria)
        {
        }
    }
}
