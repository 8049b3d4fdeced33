namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Marker interface to provide a record has a "Host" column
    /// </summary>
    public interface IHost
    {
        /// <summary>
        /// Records carrying this can be handled together by host value.
        /// </summary>
        string Host { get; set; }
    }
}
