/*
 * Static factories that build OperationResult instances with no errors or with one or more
 * OperationError entries, and typed OperationResult<T> instances carrying a value.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// Represents the result of an operation.
    /// </summary>
    public class OperationResult : ResultBase<OperationResult>
    {
        public static OperationResult Success()
        {
            return new OperationResult();
        }

        public static OperationResult Fail(OperationError error)
        {
            return new OperationResult().WithError(error);
        }

        /// <summary>
        /// An empty sequence adds no errors; the loop keeps operationResult and ignores what
        /// WithError returns.
        /// </summary>
        public static OperationResult Fail(IEnumerable<OperationError> errors)
        {
            OperationResult operationResult = new OperationResult();
            foreach (OperationError error in errors)
            {
                operationResult.WithError(error);
            }
            return operationResult;
        }

        /// <summary>
        /// Value is set twice to the same argument, by the constructor and the initializer; the
        /// Errors initializer adds to the existing collection rather than replacing it.
        /// </summary>
        public static OperationResult<T> Fail<T>(string error, T value)
        {
            return new OperationResult<T>(value)
            {
                Errors = { new OperationError(error) },
                Value = value
            };
        }

        public static OperationResult Fail(string errorMessage)
        {
            return new OperationResult().WithError(new OperationError(errorMessage));
        }

        public static OperationResult<TValue> Success<TValue>(TValue value)
        {
            return new OperationResult<TValue>().WithValue(value);
        }
    }
}
