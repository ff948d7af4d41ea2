using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

/// <summary>
/// Errors are reported inside the results here, not thrown. Check ResultCode per camera; for
/// updates, an empty failure list means every update applied.
/// </summary>
[Facade]
public interface IMediaProfileFacade
{
/// <summary>
/// Same lookup as GetMediaProfileConfigurationsAsync, but each camera's
/// MediaProfileConfigurationsDto goes to resultCallback instead of one list returned at the end.
/// </summary>
public Task GetMediaProfileConfigurationsWithResultsAsync(IReadOnlyList<IdDto> cameraIds, IResults<MediaProfileConfigurationsDto> resultCallback, CancellationToken ct);

    /// <summary>
    /// Returns all known media profile configurations for the supplied cameras.
    /// The result contains all tried cameras, also cameras that caused an error.
    /// Errors are included in the result. Look at ResultCode to determine if things went well.
    /// </summary>
    /// <returns>All known media profile configurations for the supplied cameras</returns>
    Task<IReadOnlyList<MediaProfileConfigurationsDto>> GetMediaProfileConfigurationsAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);

    /// <summary>
    /// Gets the available media profiles on the cameras in input.
    /// Cameras that are not accessible give an empty result
    /// </summary>
    /// <param name="cameraIds"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<CameraMediaProfilesDto>> GetCameraMediaProfilesAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);
    /// <summary>
    /// Updates the media profile streaming gets for the respective input camera.
    /// An update can contain the same camera id for several updates so we can update live, preview and recording profile for the same camera.
    /// </summary>
    /// <returns>A list of failures. An empty list indicates success</returns>
    Task<IReadOnlyList<UpdateFailedResultDto>> UpdateMediaProfilesAsync(IReadOnlyList<MediaProfileUpdateDto> mediaProfileUpdates, bool forceDefaultAspectRatio, CancellationToken ct);
}
