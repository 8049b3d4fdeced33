/*
 * Pick methods; SwiftPick (3) has no counterpart in ImportOrderPickMethod.
 */
namespace TorroRa.Objects.Enums
{
    public enum OrderPickMethod
    {
        All = 0,
        SinglePickOnly = 1,
        BatchPickOnly = 2,
        SwiftPick = 3
    }
}
