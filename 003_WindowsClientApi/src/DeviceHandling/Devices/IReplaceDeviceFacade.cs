/*
 * Declares device replacement: looking up devices compatible with a given device and replacing
 * according to camera view selections on a server. Neither call takes a cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [Facade]
    public interface IReplaceDeviceFacade
    {
        Task ReplaceDeviceAsync(ServerIdDto serverIdDto, IReadOnlyList<ReplaceCameraViewSelectionInfoDto> replaceCameraViewSelectionInfoDtos);
        Task<IReadOnlyList<ManageableDeviceDto>> GetCompatibleDevicesAsync(IdDto deviceId);
    }
}
