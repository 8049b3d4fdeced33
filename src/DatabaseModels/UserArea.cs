namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// Link between a user and an area the user works in.
    /// </summary>
    public class UserArea : BaseEntity
    {
        public int UserId { get; set; }
        public virtual User User { get; set; }
        public int AreaId { get; set; }
        public virtual Area Area { get; set; }
    }
}
