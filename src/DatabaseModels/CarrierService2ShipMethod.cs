/*
 * Maps a free-text ship method string to one CarrierService.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public class CarrierService2ShipMethod : BaseEntity
    {
        public string ShipMethod { get; set; } 
        public CarrierService CarrierService { get; set; }
    }
}
