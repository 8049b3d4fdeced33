/*
 * Device contract: verify a device by key and MAC address, add a device, clear the device cache,
 * and update a device's MAC address, each in synchronous and Async form. Verification returns
 * ErrorCheck<Device>; the others return OperationResult.
 */
using System.Threading.Tasks;
using TorroRa.Objects.Common;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.HelperObjects;

namespace TorroRa.Objects.Interfaces
{
    public interface IDeviceService
    {
        ErrorCheck<Device> VerifyDevice(string deviceKey, string macAddr);
        Task<ErrorCheck<Device>> VerifyDeviceAsync(string deviceKey, string macAddr);
        OperationResult<Device> AddDevice(Device device);
        Task<OperationResult<Device>> AddDeviceAsync(Device device);
        OperationResult ClearDeviceCache();
        Task<OperationResult> ClearDeviceCacheAsync();
        OperationResult UpdateMacAddress(Device device, string macAddr);
        Task<OperationResult> UpdateMacAddressAsync(Device device, string macAddr);
    }
}
