/*
 * Names a station that has up to two optional printers, each held as a nullable key plus
 * navigation, and a print queue string.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public class PrintStation : BaseEntity
    {
        public string Name { get; set; }
        public int? Printer1Id { get; set; }
        public virtual Printer Printer1 { get; set; }
        public int? Printer2Id { get; set; }
        public virtual Printer Printer2 { get; set; }
        public string PrintQueue { get; set; }
    }
}
