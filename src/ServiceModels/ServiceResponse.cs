using TorroRa.Objects.Enums;
using TorroRa.Objects.Interfaces;

namespace TorroRa.Objects.ServiceModels
{
    /// <summary>
    /// A service response model that uses a generic type for the result payload.
    /// Typically, the nongeneric ServiceResponse should be used instead.
    /// </summary>
    public class ServiceResponse<T> : ServiceResponse
    {
        /// <summary>
        /// The base constructor stores the result as an object, and this line stores it again in
        /// the typed Result. Both copies hold the same reference until one of them is reassigned.
        /// </summary>
        public ServiceResponse(ServiceResponseStatus status, string message, T result) : base(status, message, result)
        {
            Result = result;
        }
        
        /// <summary>
        /// "new" hides the base Result rather than overriding it. Code that holds this object as
        /// ServiceResponse or IServiceResponse reads the base object property instead. Setting
        /// either property later does not update the other.
        /// </summary>
        new public T Result { get; set; } = default!;
    }

    /// <summary>
    /// The mobile application model for a service response.
    /// </summary>
    public class ServiceResponse : IServiceResponse
    {
        /// <summary>
        /// status of a call to the service. values are: Success, Warning, Error
        /// </summary>
        public ServiceResponseStatus Status { get; set; }
        /// <summary>
        /// A text message to present to the user.
        /// </summary>
        public string Message { get; set; } = null!;
        /// <summary>
        /// A payload to be returned from the service.
        /// </summary>
        public object Result { get; set; } = null!;
        
        /// <summary>
        /// Message defaults to an empty string and result defaults to null, even though the
        /// property is declared non-nullable.
        /// </summary>
        public ServiceResponse(ServiceResponseStatus status, string message = "", object result = null!)
        {
            Status = status;
            Message = message;
            Result = result;
        }
        /// <summary>
        /// Success, Warning and Error differ only in the status they set. Each returns the
        /// nongeneric type, so the payload is typed as object.
        /// </summary>
        public static ServiceResponse Success(string message, object result)
            => new ServiceResponse(ServiceResponseStatus.Success, message, result);
        public static ServiceResponse Warning(string message, object result)
            => new ServiceResponse(ServiceResponseStatus.Warning, message, result);
        public static ServiceResponse Error(string message, object result)
            => new ServiceResponse(ServiceResponseStatus.Error, message, result);
    }
}
