/*
 * Pairs each error that OperationErrorDescriber exposes with the code it should carry, then checks
 * every code and description in a single loop.
 */
using TorroRa.Objects.HelperObjects;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class OperationErrorDescriberTests
    {
        [Fact]
        public void EveryErrorHasItsCodeAndADescription()
        {
            var describer = new OperationErrorDescriber();
            // Two errors come from method calls and the rest from properties; in each tuple, the
            // expected code is the member's own name. A new error member needs its own entry here
            // to be covered.
            var errors = new (OperationError Error, string Code)[]
            {
                (describer.DefaultError(), "DefaultError"),
                (describer.ConcurrencyFailure(), "ConcurrencyFailure"),
                (describer.ItemStillHasInventoryError, "ItemStillHasInventoryError"),
                (describer.ItemHasOpenOrdersError, "ItemHasOpenOrdersError"),
                (describer.ItemIsPartOfAnOpenPo, "ItemIsPartOfAnOpenPo"),
                (describer.LocationNotFound, "LocationNotFound"),
                (describer.ItemAliasNotFound, "ItemAliasNotFound"),
                (describer.ItemAliasBelongsToItem, "ItemAliasBelongsToItem"),
                (describer.ItemNotFound, "ItemNotFound"),
                (describer.OrderNotFound, "OrderNotFound"),
                (describer.OrderIsActive, "OrderIsActive"),
                (describer.BatchIsActive, "BatchIsActive"),
                (describer.BatchHasIncompleteHeaders, "BatchHasIncompleteHeaders"),
                (describer.OrderIsPartOfBatch, "OrderIsPartOfBatch"),
                (describer.OrderHasDetailsWithPickActive, "OrderHasDetailsWithPickActive"),
                (describer.DeviceAddressAlreadyRegistered, "DeviceAddressAlreadyRegistered"),
                (describer.DeviceValidationError, "DeviceValidationError"),
                (describer.MaxDevicesError, "MaxDevicesError")
            };

            // Passing the code as the failure message makes a blank description point straight at
            // the member that has it.
            foreach (var (error, code) in errors)
            {
                // The code must match the member name exactly, including case.
                Assert.Equal(code, error.Code);
                Assert.False(string.IsNullOrWhiteSpace(error.Description), code);
            }
        }
    }
}
