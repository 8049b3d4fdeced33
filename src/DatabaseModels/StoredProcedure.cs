/*
 * Names a stored procedure, records when it last ran (null if never recorded) and holds its
 * parameters.
 */
using System;
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class StoredProcedure : BaseEntity
    {
        public string StoredProcedureName { get; set; }
        public DateTime? LastExecuted { get; set; }
        /// <summary>
        /// Not initialised, so it is null until assigned or loaded.
        /// </summary>
        public List<StoredProcedureParameters> Parameters { get; set; }
    }
}
