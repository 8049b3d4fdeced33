/*
 * A business-rule entity whose only own value is an integer sequence.
 */
namespace TorroRa.Objects.DatabaseModels.BusinessRules
{
    public class ShippingRule : BaseEntity
    {
        public int sequence { get; set; }
    }
}
