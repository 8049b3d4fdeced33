/*
 * Names a field by string and holds its object type untyped, as object.
 */
namespace TorroRa.Objects.DatabaseModels.BusinessRules
{
    public class RuleItem : BaseEntity
    {
        public object ObjectType { get; set; }
        public string Field { get; set; }
    }
}
