/*
 * Reports an allocation outcome as a numeric status and a message; Success always gives status 0
 * with "Allocated", and Failed always gives status 1 with the caller's text.
 */
namespace TorroRa.Objects.AllocationServiceModels
{
    public class AllocationResponse
    {
        public int StatusCode { get; set; }

        public string Message { get; set; }

        public static AllocationResponse Success()
        {
            return new AllocationResponse { StatusCode = 0, Message = "Allocated" };
        }

        public static AllocationResponse Failed(string message)
        {
            return new AllocationResponse { StatusCode = 1, Message = message };
        }
    }
}
