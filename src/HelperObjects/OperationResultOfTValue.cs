/*
 * Value-carrying result type whose implicit conversions let OperationResult and
 * OperationResult<TValue> be assigned to each other, each delegating to ToResult.
 */
namespace TorroRa.Objects.HelperObjects
{
    public class OperationResult<TValue> : ValueResultBase<OperationResult<TValue>, TValue>
    {
        public OperationResult() { }

        public OperationResult(TValue value)
        {
            Value = value;
        }

        public static implicit operator OperationResult<TValue>(OperationResult result)
        {
            return result.ToResult<TValue>();
        }

        public static implicit operator OperationResult(OperationResult<TValue> result)
        {
            return result.ToResult();
        }

    }
}
