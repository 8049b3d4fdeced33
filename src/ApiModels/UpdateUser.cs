/*
 * Request body for updating a user by Id; unlike CreateUser, no field carries a Required
 * attribute.
 */
namespace TorroRa.Objects.ApiModels
{
    public class UpdateUser
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Passkey { get; set; }
        public string Group { get; set; }
        public string UserImageUrl { get; set; }
        public bool Active { get; set; }
        public string ExternalId { get; set; }
    }
}
