/*
 * Unit systems: Imperial (0, the default) or Metric (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum SystemUnitSystem
    {
        Imperial = 0,
        Metric = 1
    }
}
