using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.CameraCore.Dtos;
using WindowsClientApi.VideoSourceHandling.Cameras.DewarpOverride;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

/// <summary>
/// Every member that returns CameraDto takes a locale string, and results from
/// GetAllCameraInfosAsync should be fetched again at each login rather than kept across sessions.
/// GetAllCameraInfosInSystemAsync needs no ServerIdDto because it spans all servers.
/// </summary>
[Facade]
public interface ICameraFacade
{
    /// <summary>
    /// Update propertes of one camera at the time.
    /// </summary>
    /// <param name="cameraDtos"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<EditCameraResultDto>> EditCamerasAsync(IReadOnlyList<EditCameraDto> cameraDtos, CancellationToken ct);
    /// <summary>
    ///     Returns all cameras defined on the system.
    /// 
    ///     These results should not be cached on the client over several sessions, rather fetched anew at each login.
    /// </summary>
    Task<IReadOnlyList<CameraDto>> GetAllCameraInfosAsync(ServerIdDto serverId, string locale);
    /// <summary>
    ///     Returns cameras with given ids.
    /// </summary>
    Task<IReadOnlyList<CameraDto>> GetCameraInfosAsync(IReadOnlyList<IdDto> cameraIdDtos, string locale);
    /// <summary>
    /// <inheritdoc cref="GetCameraInfosAsync"/> across all servers in the system.
    /// </summary>
    Task<IReadOnlyList<CameraDto>> GetAllCameraInfosInSystemAsync(string locale);

    /// <summary>
    /// Check whether the NVR has any camera.  An NVR isn't necessarily in a fully installed state just because it has a camera, but it can be used as an indication.
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<bool> HasCamerasAsync(ServerIdDto serverId, CancellationToken ct);
    /// <summary>
    /// Change a camera's name.
    /// </summary>
    /// <returns></returns>
    Task<ChangeCameraNameResultDto> ChangeCameraNameAsync(ChangeCameraNameDto cameraDto);
    /// <summary>
    /// Returns plain int ids, not IdDto like the other members, so callers matching against
    /// CameraDto ids must compare on the raw number.
    /// </summary>
    Task<IReadOnlyList<int>> GetExistingCamerasWithNoAccessAsync(ServerIdDto serverId, CancellationToken ct);
    /// <summary>
    /// Gets the available video views for the given device or video channel.
    /// </summary>
    /// <param name="idDto">Parent device or video channel id.</param>
    Task<IReadOnlyList<VideoViewDto>> GetVideoViewsAsync(IdDto idDto);
    /// <summary>
    /// Change a camera's description.
    /// </summary>
    Task<ChangeCameraDescriptionResultDto> ChangeCameraDescriptionAsync(ChangeCameraDescriptionDto changeCameraDescriptionDto, CancellationToken ct);
}
