/*
 * Tests for the OperationResult types: success carries no errors, failures keep their errors in
 * order and can still carry a value, and conversions between typed and untyped results keep the
 * errors. Parse and Check exercise those conversions. Parse returns the untyped Fail from a method
 * typed OperationResult<int>, and Check returns Parse's typed result as an untyped
 * OperationResult.
 */
using System.Linq;
using TorroRa.Objects.HelperObjects;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class OperationResultTests
    {
        private static OperationResult<int> Parse(string text)
        {
            if (!int.TryParse(text, out var number))
            {
                return OperationResult.Fail(new OperationError("Not a number", "NaN"));
            }
            return OperationResult.Success(number);
        }

        private static OperationResult Check(string text)
        {
            return Parse(text);
        }

        [Fact]
        public void SuccessAndFailCarryErrorsAndValues()
        {
            Assert.Empty(OperationResult.Success().Errors);

            var failed = OperationResult.Fail(new[] { new OperationError("a"), new OperationError("b") });
            Assert.Equal(new[] { "a", "b" }, failed.Errors.Select(e => e.Description));

            var partial = OperationResult.Fail("Short pick", 3);
            Assert.Equal(3, partial.Value);
            // The message-plus-value overload of Fail yields exactly one error whose Code is null.
            Assert.Null(Assert.Single(partial.Errors).Code);

            Assert.Equal(42, Parse("42").Value);
        }

        [Fact]
        public void ImplicitConversionsKeepErrorsAndDropTheValueGoingUntyped()
        {
            var typed = Parse("x");
            Assert.Equal(0, typed.Value);
            Assert.Equal("NaN", Assert.Single(typed.Errors).Code);

            // Check returns the typed result untyped, so only the errors survive: one for "x",
            // none for "5".
            var untyped = Check("x");
            Assert.Equal("Not a number", Assert.Single(untyped.Errors).Description);
            Assert.Empty(Check("5").Errors);

            OperationResult<string> fromUntyped = OperationResult.Fail("Missing");
            // A string result converted from an untyped failure carries null as its value.
            Assert.Null(fromUntyped.Value);
            Assert.Equal("Missing", Assert.Single(fromUntyped.Errors).Description);
        }
    }
}
