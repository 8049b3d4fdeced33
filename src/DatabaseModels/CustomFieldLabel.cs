/*
 * Stores the display name for one custom field, identified by its field type together with its
 * field number.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class CustomFieldLabel : BaseEntity
    {
        public CustomFieldType FieldType { get; set; }
        public int Field { get; set; }
        public string DisplayName { get; set; }
    }
}
