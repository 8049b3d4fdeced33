/*
 * Contract converting an order's eaches to cases, returning an OperationResult.
 */
using System.Threading.Tasks;
using TorroRa.Objects.HelperObjects;

namespace TorroRa.Objects.Interfaces
{
    public interface IConversionService
    {
        Task<OperationResult> ConvertEachesToCasesAsync(int orderId);
    }
}
