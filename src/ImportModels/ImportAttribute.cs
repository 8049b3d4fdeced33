/*
 * A name and value pair used as an import attribute.
 */
namespace TorroRa.Objects.ImportModels
{
    public class ImportAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
