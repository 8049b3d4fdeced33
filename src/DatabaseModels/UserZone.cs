namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// Link between a user and a zone the user works in.
    /// </summary>
    public class UserZone : BaseEntity
    {
        public int UserId { get; set; }
        public virtual User User { get; set; }
        public int ZoneId { get; set; }
        public virtual Zone Zone { get; set; }
    }
}
