/*
 * Printer kinds: General (0, the default) or ZPL (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum PrinterType
    {
        General = 0,
        ZPL = 1
    }
}
