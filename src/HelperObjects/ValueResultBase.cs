namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// Base of the typed operation results: the errors plus the value the operation produced.
    /// </summary>
    public abstract class ValueResultBase<TResult, TValue> : ResultBase<TResult>
        where TResult : ValueResultBase<TResult, TValue>
    {
        public TValue Value { get; set; }

        public TResult WithValue(TValue value)
        {
            Value = value;
            return (TResult)this;
        }

        /// <summary>
        /// An untyped result with the same errors; the value is dropped.
        /// </summary>
        public OperationResult ToResult()
        {
            var result = new OperationResult();
            result.Errors.AddRange(Errors);
            return result;
        }
    }
}
