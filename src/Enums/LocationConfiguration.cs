/*
 * Location layouts: Row_Bay_Tier and its variants adding Slot, Aisle, or both.
 */
namespace TorroRa.Objects.Enums
{
    public enum LocationConfiguration
    {
        Row_Bay_Tier = 0,
        Row_Bay_Tier_Slot = 1,
        Aisle_Row_Bay_Tier = 2,
        Aisle_Row_Bay_Tier_Slot = 3
    }
}
