namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Numbers are sent in messages, so changing one breaks queued messages.
    /// </summary>
    public enum AllocationMessageType
    {
        /// <summary>
        /// Allocate order from batch id.
        /// </summary>
        Batch = 0,

        /// <summary>
        /// Allocate order from order id.
        /// </summary>
        Order = 1,

        /// <summary>
        /// Allocate order from order detail.
        /// </summary>
        Detail = 2,
        /// <summary>
        /// Allocate all orders within a site.
        /// </summary>
        Bulk =3
    }
}
