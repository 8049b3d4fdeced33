/*
 * Describes a box type by name, code and BoxType, with three decimal dimensions, its own weight as
 * a decimal, and a flag marking it as default.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class BoxConfig : BaseEntity
    {
        public string Name { get; set; }
        public string BoxCode { get; set; }
        public BoxType BoxType { get; set; }
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal Length { get; set; }
        public decimal BoxWeight { get; set; }
        public bool IsDefault { get; set; }
    }
}
