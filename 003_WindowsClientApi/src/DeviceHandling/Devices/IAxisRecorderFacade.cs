/*
 * Declares recorder operations: checking whether a recorder disk is encrypted and encrypting it,
 * with the recorder found by server and MAC address, and fetching supported-camera data for given
 * camera ids. Encryption progress is reported as integers through the caller's IResults object.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [Facade]
    public interface IAxisRecorderFacade
    {
        Task<bool> IsDiskEncryptedAsync(ServerIdDto serverId, string macAddress, CancellationToken ct);
        Task EncryptRecorderDiskAsync(ServerIdDto serverId, string macAddress, string encryptionPassword, IResults<int> progressResults, CancellationToken ct);
        Task<IReadOnlyList<AxisRecorderSupportedCameraDto>> GetSupportedCamerasAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);
    }
}
