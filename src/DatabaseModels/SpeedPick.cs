/*
 * Names a speed-pick cell with a description, an ordering sequence, a group string and the
 * locations it holds.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class SpeedPick : BaseEntity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int Sequence { get; set; }
        public string Group { get; set; }
        public virtual ICollection<Location> Locations { get; set; }
    }
}
