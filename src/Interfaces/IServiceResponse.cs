using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// A service's answer: its status, a message for the user and the payload as an object.
    /// </summary>
    public interface IServiceResponse
    {
        ServiceResponseStatus Status { get; set; }

        string Message { get; set; }

        object Result { get; set; }
    }
}
