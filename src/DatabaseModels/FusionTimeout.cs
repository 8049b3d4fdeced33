/*
 * Integer timeout settings for each activity, from logout through picking, receiving, putaway,
 * verify and packing. A Group refers to one of these through its nullable FusionTimeoutId.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public class FusionTimeout : BaseEntity
    {
        public int Logout { get; set; }
        public int SinglePicking { get; set; }
        public int BatchPicking { get; set; }
        public int CellPicking { get; set; }
        public int ManageInventory { get; set; }
        public int Receiving { get; set; }
        public int Putaway { get; set; }
        public int Verify { get; set; }
        public int Packing { get; set; }
    }
}
