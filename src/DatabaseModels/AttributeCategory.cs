/*
 * Defines an attribute category: its name, its CategoryType, and whether it is a system field with
 * a nullable SystemFieldType.
 */
using System.ComponentModel;

namespace TorroRa.Objects.DatabaseModels
{
    public class AttributeCategory
    {
        public int Id { get; set; }

        [DisplayName("Name")]
        public string Category { get; set; }

        public CategoryType CategoryType { get; set; }
        public bool SystemField { get; set; }
        public SystemFieldType? SystemFieldType { get; set; }
    }
}
