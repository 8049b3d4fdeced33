namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Available = 0
    /// Hold = 3
    /// </summary>
    public enum ApiBatchStatus
    {
        /// <summary>
        /// Values mirror BatchStatus so they convert directly; InProcess and Closed are left out.
        /// </summary>
        Available = 0,
        Hold = 3
    }
}
