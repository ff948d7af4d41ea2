/*
 * Declares storage management for a server. It covers reading recording storages by server or by
 * id, adding local disks and network shares, connecting, cancelling and deleting, and reading or
 * updating body-worn storage. Network share calls take the user name and password as string
 * arguments. The recording storage queries take a device list alongside the server or storage id.
 */
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;

namespace WindowsClientApi.Services.StorageManagement
{
    [Facade]
    public interface IStorageFacade
    {
        Task DeleteStorageAsync(StorageRecordDto storageRecordDto, CancellationToken ct);

        /// <summary>
        /// Takes the recording directory as a string and the maximum use as an integer percentage.
        /// </summary>
        Task UpdateStoragesAsync(StorageRecordDto storageRecordDto, string recordingDirectory, int maxUsePercentage,
            CancellationToken ct);

        Task<IReadOnlyList<StorageDto>> GetRecordingStoragesAsync(ServerIdDto serverId, IReadOnlyList<AuxDeviceDto> devices,
            CancellationToken ct);
        Task<StorageDto> GetRecordingStorageAsync(StorageIdDto storageId, IReadOnlyList<AuxDeviceDto> devices,
            CancellationToken ct);

        Task<DiskInfoDto> GetNetworkDiskInfoAsync(ServerIdDto serverIdDto, string rootPath, string userName,
            string password, CancellationToken ct);

        Task<IReadOnlyList<StorageIdentityDto>> GetAllAccessibleStoragesAsync(ServerIdDto serverId,
            CancellationToken ct);

        Task AddLocalDiskAsync(LocalDiskIdentityDto localDisk, CancellationToken ct);

        /// <summary>
        /// AddNasAsync and ConnectNasAsync take no cancellation token, unlike
        /// CancelNasConnectionAsync, which is keyed by the server and the root path.
        /// </summary>
        Task AddNasAsync(NasIdentityDto nasIdentityDto, string userName, string password);

        Task ConnectNasAsync(StorageRecordDto storageRecordDto, string rootPath, string userName, string password);

        Task CancelNasConnectionAsync(ServerIdDto serverIdDto, string rootPath, CancellationToken ct);

        Task<NasCredentialsDto> GetNasCredentialsAsync(StorageIdDto storageId, CancellationToken ct);

        Task<IReadOnlyList<StorageRecordDto>> GetAxisRecorderStorageRecordsAsync(IReadOnlyList<IdDto> devices);

        /// <summary>
        /// HasFilesAsync and HasCamerasAsync are both keyed by storage id, and each returns a
        /// boolean.
        /// </summary>
        Task<bool> HasFilesAsync(StorageIdDto storageId, CancellationToken ct);

        Task<bool> HasCamerasAsync(StorageIdDto storageId, CancellationToken ct);

        Task<bool> IsAxisRecorderAvailableAsync(StorageIdDto storageIdDto);

        Task<StorageIdentityDto> GetBodyWornStorageAsync(ServerIdDto serverId, CancellationToken ct);

        Task UpdateBodyWornStorageAsync(StorageIdentityDto storageIdentityDto, CancellationToken ct);

        /// <summary>
        /// Returns a list of tuples that pair each storage identity with a storage, so each
        /// identity stays next to its matching storage.
        /// </summary>
        Task<IReadOnlyList<(StorageIdentityDto storageIdentityDto, StorageDto storageDto)>>
            GetOrCreateRecordingStoragesAsync(ServerIdDto serverId,
                IReadOnlyList<StorageIdentityDto> storageIdentityDtos, CancellationToken ct);
    }
}
