/*
 * License features as single-bit values that can be OR-ed into one mask, for example AppSinglePick
 * | AppPacking gives 0x09; no member uses bit 0x20.
 */
namespace TorroRa.Objects.Enums
{
    public enum LicenseFeature
    {
        AppSinglePick = 0x01,
        AppBatchPick = 0x02,
        AppCycleCount = 0x04,
        AppPacking = 0x08,
        AppReceiving = 0x10,
        AppVerify = 0x40,
        AppManageInventory = 0x80,
        ModuleInventory = 0x100,
        AppPutaway = 0x200,
        AppBatchBuild = 0x400,
        Dashboard = 0x800,
        Cases = 0x1000,
        PackOne = 0x2000,
        Version3 = 0x40000000
    }
}
