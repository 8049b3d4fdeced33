/*
 * Kinds of shipping settings, numbered 0 to 4.
 */
namespace TorroRa.Objects.Enums
{
    public enum ShippingSettingType
    {
        FromAddress = 0,
        AddressValidation = 1,
        OrderCreation = 2,
        GenerateLabel = 3,
        VoidLabel = 4
    }
}
