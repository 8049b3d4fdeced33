/*
 * Names a kit by number, lists its KitItem components and flags whether the kit is enabled.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class KitHeader : BaseEntity
    {
        public string KitNumber { get; set; }

        /// <summary>
        /// Not initialised, so it is null until assigned or loaded.
        /// </summary>
        public virtual List<KitItem> Items { get; set; }

        public bool Enabled { get; set; }
    }
}
