/*
 * Two system field kinds numbered from 1, so a value of 0 matches neither.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public enum SystemFieldType
    {
        Lot = 1,

        StagingArea = 2
    }
}
