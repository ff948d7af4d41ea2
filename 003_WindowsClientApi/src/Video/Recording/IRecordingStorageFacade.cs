/*
 * WCF service contract for listing, adding, updating and deleting a server's recording storages,
 * both local disks and NAS. Calls on an existing storage take a StorageEntityDto, while calls that
 * list, add or probe storage take a ServerIdDto or an identification DTO. NAS calls carry the user
 * name and password as plain string parameters.
 */
namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;

    using WindowsClientApi.Common.ServerManagement;

    /// <summary>
    /// Recording storage facade interface
    /// </summary>
    [ServiceContract]
    public interface IRecordingStorageFacade
    {
        /// <summary>
        /// includeExpansionRecorders is an optional last parameter after the token and is false
        /// when omitted.
        /// </summary>
        Task<IReadOnlyList<StorageDto>> GetRecordingStoragesAsync(ServerIdDto serverId, CancellationToken ct, bool includeExpansionRecorders = false);

        Task<StorageDto> GetRecordingStorageAsync(StorageEntityDto storageEntityDto, CancellationToken ct);

        Task<DiskInfoDto> GetNetworkDiskInfoAsync(ServerIdDto serverIdDto, string rootPath, string userName, string password, CancellationToken ct);

        /// <summary>
        /// Takes a list of camera Guids and returns a dictionary keyed by Guid.
        /// </summary>
        Task<IReadOnlyDictionary<Guid, StorageIdentificationDto>> GetDefaultStoragesAsync(ServerIdDto serverId, IReadOnlyList<Guid> cameras, CancellationToken ct);

        Task<IReadOnlyList<StorageIdentificationDto>> GetAllAccessibleStoragesAsync(ServerIdDto serverId, CancellationToken ct);
        
        Task AddLocalDiskAsync(LocalDiskIdentificationDto localDisk, CancellationToken ct);

        Task AddNasAsync(NasIdentificationDto nasIdentificationDto, string userName, string password, CancellationToken ct);

        Task UpdateRecordingStoragesAsync(StorageEntityDto storageEntityDto, string recordingDirectory, int maxUsePercentage, CancellationToken ct);

        Task DeleteRecordingStorageAsync(StorageEntityDto storageEntityDto, CancellationToken ct);

        Task UpdateNasAsync(StorageEntityDto storageEntityDto, string rootPath, string userName, string password, CancellationToken ct);

        /// <summary>
        /// Identifies the connection by server and root path, not by a StorageEntityDto.
        /// </summary>
        Task CancelNasConnectionAsync(ServerIdDto serverIdDto, string rootPath, CancellationToken ct);
    }
}
