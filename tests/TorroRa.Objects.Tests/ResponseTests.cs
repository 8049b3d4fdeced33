/*
 * Tests the static factories of the ErrorCheck, JsonResponse, AllocationResponse and
 * ServiceResponse types. Each check looks at the status flag or code, the message and the attached
 * data that a factory sets. It also checks that a typed ServiceResponse returns the same result
 * through the untyped IServiceResponse interface.
 */
using TorroRa.Objects.AllocationServiceModels;
using TorroRa.Objects.Common;
using TorroRa.Objects.Enums;
using TorroRa.Objects.Interfaces;
using TorroRa.Objects.ServiceModels;
using Xunit;

namespace TorroRa.Objects.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void FactoriesSetTheirStatusMessageAndData()
        {
            Assert.False(ErrorCheck.Success().HasError);
            var error = ErrorCheck.Error(null);
            Assert.True(error.HasError);
            // Error takes a null message and stores it as is, still setting HasError.
            Assert.Null(error.ErrorMessage);
            Assert.Equal(5, ErrorCheck<int>.Success(5).Data);
            // The generic Error keeps data next to the error flag, so a failure can still return a
            // partial result.
            var partial = ErrorCheck<string>.Error("Short", "partial");
            Assert.True(partial.HasError);
            Assert.Equal("partial", partial.Data);

            // JsonResponse uses code 0 with the message "SUCCESS" for success, and code 1 with
            // null data for an error.
            Assert.Equal(0, JsonResponse.Success().ErrorCode);
            Assert.Equal("SUCCESS", JsonResponse.Success().Message);
            Assert.Equal(1, JsonResponse.Error("Bad").ErrorCode);
            Assert.Null(JsonResponse.Error("Bad").Data);

            // AllocationResponse uses 0 and 1 in the same way, and passes the failure text through
            // as Message.
            Assert.Equal(0, AllocationResponse.Success().StatusCode);
            Assert.Equal("Allocated", AllocationResponse.Success().Message);
            Assert.Equal(1, AllocationResponse.Failed("No stock").StatusCode);
            Assert.Equal("No stock", AllocationResponse.Failed("No stock").Message);

            Assert.Equal(ServiceResponseStatus.Success, ServiceResponse.Success("ok", 1).Status);
            Assert.Equal(ServiceResponseStatus.Warning, ServiceResponse.Warning("hm", 2).Status);
            // Read through the interface, Error still reports Error status, the message and the
            // result given to it.
            IServiceResponse failed = ServiceResponse.Error("no", 3);
            Assert.Equal(ServiceResponseStatus.Error, failed.Status);
            Assert.Equal("no", failed.Message);
            Assert.Equal(3, failed.Result);

            var typed = new ServiceResponse<string>(ServiceResponseStatus.Success, "ok", "value");
            Assert.Equal("value", typed.Result);
            // The cast to IServiceResponse must return the same value that the typed Result holds.
            Assert.Equal("value", ((IServiceResponse)typed).Result);
        }
    }
}
