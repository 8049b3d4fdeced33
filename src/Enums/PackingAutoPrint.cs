/*
 * Packing auto-print triggers: on box add (0) or box close (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum PackingAutoPrint
    {
        BoxAdd = 0,
        BoxClose = 1
    }
}
