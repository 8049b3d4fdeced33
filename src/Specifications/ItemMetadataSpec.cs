/*
 * Builds specifications for ItemMetadata rows; the one factory filters by ItemAliasId, and the
 * protected constructor passes that filter to the base.
 */
using System;
using Ardalis.GuardClauses;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class ItemMetadataSpec : BaseSpecification<ItemMetadata>
    {
        public static ItemMetadataSpec ByAliasId(int aliasId)
        {
            return new ItemMetadataSpec(i => i.ItemAliasId == aliasId);
        }

        protected ItemMetadataSpec(System.Linq.Expressions.Expression<Func<ItemMetadata, bool>> criteria) : base(criteria)
        {
        }
    }
}
