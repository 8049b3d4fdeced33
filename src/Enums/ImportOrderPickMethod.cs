/*
 * Import pick methods; values 0 to 2 match OrderPickMethod's first three numbers.
 */
namespace TorroRa.Objects.Enums
{
    public enum ImportOrderPickMethod
    {
        Either = 0,
        SinglePickOnly = 1,
        BatchPickOnly = 2
    }
}
