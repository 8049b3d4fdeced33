/*
 * One key/value parameter for a stored procedure, with PType giving the parameter's type.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class StoredProcedureParameters : BaseEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Value is kept as a string; PType records which type it stands for.
        /// </summary>
        public StoredProcedureParameterType PType { get; set; }
    }
}
