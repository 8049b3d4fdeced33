/*
 * Implicit values are 0, 1 and 2, so Validated is the default for an unset value.
 */
namespace TorroRa.Objects.Enums
{
    public enum AddressValidation
    {
        Validated,
        NeedsValidation,
        ValidationError
    }
}
