/*
 * Builds item alias queries through static factories that filter by id, value, a list of ids, or
 * the absence of linked item masters, optionally including those masters.
 */
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class ItemAliasSpec : BaseSpecification<ItemAlias>
    {
        public static ItemAliasSpec All(bool includeItemMasters = false, bool includeItemMetadata = false)
        {
            var aliasSpec = new ItemAliasSpec(i => true);

            if (includeItemMasters)
                aliasSpec.AddInclude(i => i.ItemMasters);

            return aliasSpec;
        }

        public static ItemAliasSpec ById(int id, bool includeItemMasters = false)
        {
            var aliasSpec = new ItemAliasSpec(i => i.Id == id);

            if (includeItemMasters)
                aliasSpec.AddInclude(i => i.ItemMasters);

            return aliasSpec;
        }

        public static ItemAliasSpec ByValue(string value, bool includeItemMasters = false)
        {
            // Matches aliases whose Value equals the argument as string Equals compares it.
            var aliasSpec = new ItemAliasSpec(i => i.Value.Equals(value));

            if (includeItemMasters)
                aliasSpec.AddInclude(i => i.ItemMasters);

            return aliasSpec;
        }

        public static ItemAliasSpec WhereIdIsIn(IEnumerable<int?> idList)
        {
            // Each int Id is lifted to int? for the Contains test, so null entries in idList never
            // match, and an empty list matches no alias.
            return new ItemAliasSpec(i => idList.Contains(i.Id));
        }

        public static ItemAliasSpec Empty()
        {
            // This selects aliases that have no linked item masters at all, rather than producing
            // a spec that matches nothing.
            return new ItemAliasSpec(i => i.ItemMasters.Count() == 0);
        }

        protected ItemAliasSpec(System.Linq.Expressions.Expression<System.Func<ItemAlias, bool>> criteria)
            : base(criteria)
        {
        }
    }
}
