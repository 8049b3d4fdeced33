namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// None = 0
    /// InMemory = 1
    /// Distributed = 2
    /// Hybrid = 3
    /// </summary>
    public enum CacheType
    {
        /// <summary>
        /// Context is not Cached.
        /// </summary>
        None = 0,

        /// <summary>
        /// Context is persisted In Memory in ANT Service.
        /// <para>If service is restarted context will need to be regenerated from database.</para>
        /// </summary>
        InMemory = 1,
        
        /// <summary>
        /// Context is persistent in a distributed cache and shared among all instances of ANT Service.
        /// <para>If service is restarted context will be loaded from distributed cache.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Distributed = 2,

        /// <summary>
        /// Context is cached In memory and changes are persisted to the distributed cache.
        /// <para>If service is restarted context will be loaded from distributed cache.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Hybrid = 3
    }
}
