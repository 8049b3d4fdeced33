/*
 * Holds one string Value for an ObjId under an optional AttributeCategory, and carries references
 * to an order header, inventory, cart, shipping box, item master and cycle count.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public class Attribute
    {
        public int Id { get; set; }
        public int ObjId { get; set; }
        public int? AttributeCategoryId { get; set; }
        public virtual AttributeCategory Category { get; set; }
        public string Value { get; set; }
        public OrderHeader OrderHeader { get; set; }
        public Inventory Inventory { get; set; }
        public Cart Cart { get; set; }
        public ShippingBox ShippingBox { get; set; }
        public ItemMaster ItemMaster { get; set; }
        public CycleCount CycleCount { get; set; }
    }
}
