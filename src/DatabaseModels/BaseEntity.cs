namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// Base of every database entity: the integer key that specifications filter on.
    /// </summary>
    public class BaseEntity
    {
        public int Id { get; set; }
    }
}
