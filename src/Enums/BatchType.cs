namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Standard = 0
    /// PackOne = 1
    /// SwiftPick = 2
    /// </summary>
    public enum BatchType
    {
        /// <summary>
        /// Numbers are stored, so new types must be appended with fresh values.
        /// </summary>
        Standard = 0,
        PackOne = 1,
        SwiftPick = 2,
    }
}
