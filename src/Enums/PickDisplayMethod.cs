/*
 * Pick display orderings: PickSequence (0) or PrioritySequence (1), the first being default.
 */
namespace TorroRa.Objects.Enums
{
	public enum PickDisplayMethod
    {
        PickSequence = 0,
        PrioritySequence = 1
    }
}
