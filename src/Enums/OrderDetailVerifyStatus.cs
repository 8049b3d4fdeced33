/*
 * Line verification states, Unverified being the zero default.
 */
namespace TorroRa.Objects.Enums
{
    public enum OrderDetailVerifyStatus
    {
        Unverified = 0,
        Incorrect = 1,
        Verified = 2
    }
}
