/*
 * Declares the main device operations on servers: installing, removing, reading and editing
 * devices and auxiliary devices, listing audio devices, renaming an auxiliary device and looking
 * up device usernames. Most calls are batched over device ids or request DTOs; credential edits
 * are started as a job instead of returning results.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.Devices
{
    using WindowsClientApi.DeviceHandling.Devices.Obsolete;

    [Facade]
    public interface IDeviceFacade
    {
        Task<IReadOnlyList<AddAuxDeviceResultDto>> InstallDevicesAsync(IReadOnlyList<DeviceToInstallDto> devices, CancellationToken ct);
        Task<IReadOnlyList<RemoveDeviceResultDto>> RemoveDevicesAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
        /// <summary>
        /// locale is optional, defaults to null, and comes after the cancellation token; it is the
        /// only defaulted argument in this interface.
        /// </summary>
        Task<IReadOnlyList<ManageableDeviceDto>> GetAllManageableDevicesAsync(ServerIdDto serverId, CancellationToken ct, string locale = null);
        Task<IReadOnlyList<ConfigurableDeviceDto>> GetDevicesAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
        Task<IReadOnlyList<AuxDeviceDto>> GetAllAuxDevicesAsync(ServerIdDto serverId, CancellationToken ct);
        /// <summary>
        /// Takes no cancellation token, as is also true of the storage-removal check and the
        /// encryption password cache call.
        /// </summary>
        Task<IReadOnlyList<AudioDeviceResultDto>> GetAllAudioDevicesAsync(ServerIdDto serverId);
        Task<IReadOnlyList<EditDeviceResultDto>> EditDevicesAsync(IReadOnlyList<EditDeviceRequestDto> editDeviceRequestDtos, CancellationToken ct);
        Task<IReadOnlyList<EditAuxDeviceResultDto>> EditAuxDevicesAsync(IReadOnlyList<EditAuxDeviceRequestDto> editAuxDeviceRequestDtos, CancellationToken ct);
        /// <summary>
        /// Returns no per-device results, unlike EditDevicesAsync and EditAuxDevicesAsync.
        /// </summary>
        Task StartEditDeviceCredentialsJobAsync(IReadOnlyList<EditDeviceCredentialsRequestDto> editDeviceCredentialsRequestDtos, CancellationToken ct);
        Task<bool> IsStorageDeviceRemovalAllowedAsync(IdDto storageId);
        Task CacheAxisRecorderEncryptionPasswordAsync(ServerIdDto serverId, string ipAddress, string password);
        Task<IReadOnlyList<DeviceUsernameDto>> GetDeviceUsernamesAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
        Task ChangeAuxDeviceNameAsync(IdDto deviceId, string name, CancellationToken ct);
    }
}
