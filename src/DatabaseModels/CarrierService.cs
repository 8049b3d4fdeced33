/*
 * One service of a carrier, linked back through a nullable CarrierId and a Carrier navigation. The
 * constructor starts each instance active.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public class CarrierService : BaseEntity
    {
        public CarrierService()
        {
            IsActive = true;
        }
        public string Name { get; set; }
        public string CarrierServiceCode { get; set; }

        public virtual int? CarrierId { get; set; }
        public virtual Carrier Carrier { get; set; }
        public bool IsActive { get; set; }
    }
}
