using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A named compartment of one cart type, holding the orders assigned to it.
    /// </summary>
    public class CartCompartment : BaseEntity
    {
        public string CompartmentName { get; set; }

        public int CartTypeId { get; set; }
        public virtual CartType CartType { get; set; }

        public virtual ICollection<OrderHeader> OrderHeaders { get; set; }
    }
}
