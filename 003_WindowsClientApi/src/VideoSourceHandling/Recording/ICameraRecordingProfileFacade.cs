using Axis.Core;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Profiles reach the caller only through results, because the returned task carries no data. ct
/// has a default, so callers may omit it.
/// </summary>
[Facade]
public interface ICameraRecordingProfileFacade
{
    /// <summary>
    /// The Camera Recording Profile gets asynchronously updated for the cameras
    /// </summary>
    /// <param name="cameraIds">Get CameraRecordingProfiles for these cameras</param>
    /// <param name="results">The instances that will receives the camera recording profiles</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Task.</returns>
    Task GetRecordingProfilesAsync(IReadOnlyList<IdDto> cameraIds, IResults<CameraRecordingProfileDto> results, CancellationToken ct = default);
}
