/*
 * Zone kinds: Pick (0, the default) or Putaway (1).
 */
namespace TorroRa.Objects.Enums
{
	public enum ZoneType
    {
        Pick = 0,
        Putaway = 1,
    }
}
