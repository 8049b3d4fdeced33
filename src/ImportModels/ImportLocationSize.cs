/*
 * Import location sizes; same names and numbers as LocationSize.
 */
namespace TorroRa.Objects.ImportModels
{
    public enum ImportLocationSize
    {
        S1 = 0,
        S2 = 1
    }
}
