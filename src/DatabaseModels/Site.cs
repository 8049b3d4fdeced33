/*
 * Describes one site: its name and host name, whether it runs standalone, its database connection
 * string and API key, and five purge settings, each an on/off flag paired with an interval.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// Serializers that honour this attribute process every field, ConnectionString and ApiKey
    /// included.
    /// </summary>
    [Serializable]
    public class Site : BaseEntity
    {
        public string SiteName { get; set; }
        public string HostName { get; set; }
        public bool IsStandalone { get; set; }
        public string ConnectionString { get; set; }
        public string ApiKey { get; set; }
        /// <summary>
        /// Each purge flag below is paired with the interval property that follows it.
        /// </summary>
        public bool OrderPurge { get; set; }
        public int OrderPurgeInterval { get; set; }
        public bool PrintMessagePurge { get; set; }
        public int PrintMessagePurgeInterval { get; set; }
        public bool PreviousCartPurge { get; set; }
        public int PreviousCartPurgeInterval { get; set; }
        public bool BatchPurge { get; set; }
        public int BatchPurgeInterval { get; set; }
        public bool ItemPurge { get; set; }
        public int ItemPurgeInterval { get; set; }
    }
}
