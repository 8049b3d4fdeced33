/*
 * A lot number with its creation time and an optional update time.
 */
using System;

namespace TorroRa.Objects.DatabaseModels
{
    public class Lot : BaseEntity
    {
        public string LotNumber { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Null until the lot has been updated.
        /// </summary>
        public DateTime? DateUpdated { get; set; }
    }
}
