using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.StorageManagement;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;
using WindowsClientApi.Video.Cameras;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// CameraRecordingStorage facade
    /// </summary>
    [ServiceContract]
    public interface ICameraRecordingStorageFacade
    {
        /// <summary>
        /// Gets the camera recording storages asynchronous.
        /// </summary>
        /// <param name="cameraIds">The camera ids.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>List of CameraRecordingStorages for the requested cameras.</returns>
        Task<IReadOnlyList<CameraRecordingStorageDto>> GetCameraRecordingStoragesAsync(IReadOnlyList<IdDto> cameraIds,
            CancellationToken ct);

        /// <summary>
        /// Gets all the camera recording storages asynchronous.
        /// </summary>
        /// <param name="serverId">The ServerId.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>List of CameraRecordingStorages for all the cameras on the server.</returns>
        Task<IReadOnlyList<CameraRecordingStorageDto>> GetAllCameraRecordingStoragesAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Update camera recording storages async
        /// </summary>
        /// <param name="serverId">Server id</param>
        /// <param name="cameraRecordingStorages">List of updated camera recording storages</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>Storage errors that occurred when changing default storage</returns>
        Task<UpdateCameraRecordingStorageResultDto> UpdateCameraRecordingStoragesAsync(ServerIdDto serverId,
            IReadOnlyList<UpdatedCameraRecordingStorageDto> cameraRecordingStorages, CancellationToken ct);

        /// <summary>
        /// Gets the failover storage asynchronous.
        /// </summary>
        /// <param name="cameraIds">The camera ids.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>FailoverStorage results for the requested cameras.</returns>
        Task<IReadOnlyList<FailoverStorageResultDto>> GetFailoverStorageResultsAsync(IReadOnlyList<IdDto> cameraIds,
            CancellationToken ct);

        /// <summary>
        /// Get the default storage for the provided cameras
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <param name="cameras">The camera ids.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>The default storage per camera.</returns>
        Task<IReadOnlyDictionary<Guid, StorageIdentityDto>> GetDefaultStoragesAsync(ServerIdDto serverId,
                IReadOnlyList<Guid> cameras, CancellationToken ct);

        /// <summary>
        /// Tries to get the axis recorder for the camera.
        /// Does only return the axis recorder if the active storage is set to the axis recorder. 
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>The storage id if an axis recorder is set as the active storage for the camera; otherwise null.</returns>
        Task<StorageIdDto> TryGetAxisRecorderAsync(CameraIdDto cameraId, CancellationToken ct);

        /// <summary>
        /// Checks if the camera is using an axis recorder.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>True is using an axis recorder, otherwise false.</returns>
        Task<bool> IsUsingAxisRecorderAsync(IdDto cameraId, CancellationToken ct);
    }
}
