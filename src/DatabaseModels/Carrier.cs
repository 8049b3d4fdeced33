/*
 * A carrier entity with name, code and its services. The constructor makes every new instance
 * active unless something later reassigns IsActive.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class Carrier : BaseEntity
    {
        public Carrier()
        {
            IsActive = true;
        }
        public string Name { get; set; }
        public string CarrierCode { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<CarrierService> CarrierServices { get; set; }
    }
}
