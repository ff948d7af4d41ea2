using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.StorageManagement;
using WindowsClientApi.Services.StorageManagement.StorageIdentification;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Storage lookups take camera ids in several forms: IdDto, CameraIdDto, Guid and int. Callers pick
/// the method that matches the id form they hold. GetDefaultStoragesWithCameraGuidAsync and
/// GetDefaultStoragesWithCameraIdAsync answer the same question but are keyed differently, and
/// because they return dictionaries, a camera listed twice yields one entry.
/// GetEdgeStorageResultsAsync instead returns one status per input, duplicates included.
/// GetCameraStorageAggregatesAsync returns no data and delivers its aggregates into the IResults
/// instance the caller supplies. Most methods here take a cancellation token with no default, so it
/// must always be passed. AreAllCamerasRecordingToAxisRecorderAsync is the exception.
/// </summary>
[Facade]
public interface ICameraRecordingStorageFacade
{
    /// <summary>
    /// Returns storages for the given cameras, with no stated link between result order and input
    /// order. Each CameraRecordingStorageDto carries its camera, so match results on that field.
    /// </summary>
    Task<IReadOnlyList<CameraRecordingStorageDto>> GetCameraRecordingStoragesAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);

    /// <summary>
    /// Get all Camera recording storages for a Service (e.g. the server).
    /// </summary>
    /// <remarks>Only the GUID, camera and storage are included per each item in the result.</remarks>
    /// <param name="serverId">The <see cref="ServerIdDto"/> to get all the camera recording storages for.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>Task that yields a IReadOnlyList of all the camera recording storages for the service.</returns>
    Task<IReadOnlyList<CameraRecordingStorageDto>> GetAllCameraRecordingStoragesAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Updates the recording storages. No names are updated for storageIdents in clientInfos
    /// </summary>
    /// <param name="serverId">Server to update the camera recording storages on</param>
    /// <param name="cameraRecordingStorages">List of new settings for camera recording storages</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Task</returns>
    Task<UpdateCameraRecordingStorageResultDto> UpdateCameraRecordingStoragesAsync(ServerIdDto serverId, IReadOnlyList<UpdatedCameraRecordingStorageDto> cameraRecordingStorages, CancellationToken ct);

    /// <summary>
    /// Gets the edge-storage status for the specified cameras.
    /// </summary>
    /// <returns>One status per result, even if some of the cameras are equal.</returns>
    Task<IReadOnlyList<EdgeStorageResultDto>> GetEdgeStorageResultsAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);

    /// <summary>
    /// Gets all camera storage aggregates for all the specified Cameras
    /// </summary>
    /// <param name="cameraIds">CameraIds to get the recording storage info for</param>
    /// <param name="results">The instance that will receives the storage aggregates</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Task</returns>
    Task GetCameraStorageAggregatesAsync(IReadOnlyList<IdDto> cameraIds, IResults<CameraRecordingStorageAggregateDto> results, CancellationToken ct);

    /// <summary>
    /// Gets the storage GUIDs of the given cameras (e.g. camerasGuids) that are reported as default on the given server.
    /// </summary>
    /// <remarks>The first retrieved <see cref="StorageIdentityDto"/> per camera is used.</remarks>
    /// <param name="serverId">The server, to get storage identities for the cameras from.</param>
    /// <param name="cameras">The cameras to get the storages identities for.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>Task that yields a IReadOnlyDictionary of camera Guids mapped to the <see cref="StorageIdentityDto"/> instance, via key/value pairs respectively.</returns>
    Task<IReadOnlyDictionary<Guid, StorageIdentityDto>> GetDefaultStoragesWithCameraGuidAsync(ServerIdDto serverId, IReadOnlyList<Guid> cameras, CancellationToken ct);

    /// <summary>
    /// Gets the storage GUIDs of the given camera (e.g. cameraId) that is reported as default on the given server.
    /// </summary>
    /// <param name="cameraId">CameraId to check</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Task that yields StorageIdDto of the camera Id</returns>
    Task<StorageIdDto> TryGetAxisRecorderAsync(CameraIdDto cameraId, CancellationToken ct);

    /// <summary>
    /// Gets a value indicating whether all the specified cameras are recording to an axis recorder.
    /// </summary>
    /// <param name="cameraIds">The camera ids to verify that they're recording at an Axis recorder.</param>
    /// <param name="ct">The cancellation token for the task.</param>
    /// <returns>A task containing the boolean value indicating whether all <paramref name="cameraIds"/> are recording at an Axis recorder.</returns>
    Task<bool> AreAllCamerasRecordingToAxisRecorderAsync(IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);

    /// <summary>
    /// Gets the storage GUIDs of the given cameras (e.g. camerasIds) that are reported as default on the given server.
    /// </summary>
    /// <remarks>The first retrieved <see cref="StorageIdentityDto"/> per camera is used.</remarks>
    /// <param name="serverId">The server, to get storage identities for the cameras from.</param>
    /// <param name="cameraIds">The cameras to get the storages identities for.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>Task that yields a IReadOnlyDictionary of camera Ids mapped to the <see cref="StorageIdentityDto"/> instance, via key/value pairs respectively.</returns>
    Task<IReadOnlyDictionary<int, StorageIdentityDto>> GetDefaultStoragesWithCameraIdAsync(ServerIdDto serverId, IReadOnlyList<int> cameraIds, CancellationToken ct);
}
