namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// An error with an optional machine-readable Code and a display Description; Code stays null
    /// unless the two-argument constructor is used.
    /// </summary>
    public class OperationError
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public OperationError() { }
        public OperationError(string description)
        {
            Description = description;
        }

        /// <summary>
        /// Description comes first and code second, so swapping the arguments gives no compile
        /// error.
        /// </summary>
        public OperationError(string description, string code)
        {
            Code = code;
            Description = description;
        }

        /// <summary>
        /// Returns the string representation of this <see cref="OperationError"/> instance.
        /// </summary>
        /// <returns>Returns a <see cref="string"/> attached to this <see cref="OperationError"/> instance.</returns>
        public override string ToString()
        {
            // Returns null when no description was set.
            return Description;
        }
    }
}
