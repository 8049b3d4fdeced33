/*
 * A name and value attribute for inventory, with a flag marking whether the value is a lot number.
 */
namespace TorroRa.Objects.ImportModels
{
    public class ImportInventoryAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public bool IsLotNumber { get; set; }
    }
}
