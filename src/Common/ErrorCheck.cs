/*
 * Result wrappers: ErrorCheck holds an error flag and message, and ErrorCheck<T> adds a data
 * payload that can come with either outcome.
 */
namespace TorroRa.Objects.Common
{
    public class ErrorCheck
    {
        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }

        public static ErrorCheck Success()
        {
            // ErrorMessage stays null on success.
            return new ErrorCheck { HasError = false };
        }

        public static ErrorCheck Error(string errorMessage)
        {
            return new ErrorCheck { HasError = true, ErrorMessage = errorMessage };
        }
    }

    public class ErrorCheck<T> : ErrorCheck
    {
        public T Data { get; set; }

        public static ErrorCheck<T> Success(T data)
        {
            return new ErrorCheck<T> { HasError = false, Data = data };
        }

        /// <summary>
        /// Data is kept even when HasError is true, so only HasError, not a null Data, signals
        /// failure.
        /// </summary>
        public static ErrorCheck<T> Error(string errorMessage, T data)
        {
            return new ErrorCheck<T> { HasError = true, ErrorMessage = errorMessage, Data = data };
        }
    }
}
