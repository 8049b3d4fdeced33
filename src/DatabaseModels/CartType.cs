using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A kind of cart, with the compartments that orders are assigned to.
    /// </summary>
    public class CartType : BaseEntity
    {
        public string Name { get; set; }

        public virtual ICollection<OrderHeader> OrderHeaders { get; set; }
        public virtual ICollection<CartCompartment> CartCompartments { get; set; }
    }
}
