using System.Collections.Generic;

namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// Base of the operation results: the errors an operation gathered, added fluently.
    /// </summary>
    public abstract class ResultBase<TResult> where TResult : ResultBase<TResult>
    {
        /// <summary>
        /// Never null; an empty list means the operation succeeded.
        /// </summary>
        public List<OperationError> Errors { get; } = new List<OperationError>();

        public TResult WithError(OperationError error)
        {
            Errors.Add(error);
            return (TResult)this;
        }

        /// <summary>
        /// A typed result with the same errors and no value.
        /// </summary>
        public OperationResult<TValue> ToResult<TValue>()
        {
            var result = new OperationResult<TValue>();
            result.Errors.AddRange(Errors);
            return result;
        }
    }
}
