/*
 * User data returned by the API; it carries a nullable group id but no passkey field.
 */
namespace TorroRa.Objects.ApiModels
{
    public class GetUser
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public int? GroupId { get; set; }
        public string UserImageUrl { get; set; }
        public bool Active { get; set; }
        public string ExternalId { get; set; }
    }
}
