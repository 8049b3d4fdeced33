namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// None = 0
    /// NeedsCount = 1
    /// PendingApproval = 2
    /// </summary>
    public enum CycleCountStatus
    {
        /// <summary>
        /// None (0) is the default for a fresh value, meaning no count is outstanding.
        /// </summary>
        None = 0,

        NeedsCount = 1,

        PendingApproval = 2
    }
}
