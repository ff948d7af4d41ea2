using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming;

/// <summary>
/// RequestAvailabilityEventAsync takes no cancellation token, so a caller cannot abort it. The
/// matrix call takes an IdDto while ActivateStreamAsync takes a CameraIdDto, so the same camera
/// needs differently typed ids here.
/// </summary>
[Facade]
public interface ILiveViewFacade
{
    /// <summary>
    /// Get the server defined transformation matrix to use when performing digital PTZ in a live view window.
    /// </summary>
    /// <param name="cameraId">Where to perform digital PTZ.</param>
    /// <param name="qualityLevel">The quality level associated with the resolution of the live view image.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>The <see cref="VideoTransformationMatrixResultDto"/> containing the requested camera, quality level and video transformation.</returns>
    Task<VideoTransformationMatrixResultDto> GetVideoTransformationMatrixAsync(IdDto cameraId, QualityLevel qualityLevel, CancellationToken ct);

    /// <summary>
    /// Request camera availability event as fast as possible.
    /// </summary>
    /// <param name="serverId">Server to request camera availability event from.</param>
    Task RequestAvailabilityEventAsync(ServerIdDto serverId);

    /// <summary>
    /// Make sure there is a live view activation for the camera
    /// </summary>
    /// <param name="cameraId">The camera to request activation for</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>Task</returns>
    Task ActivateStreamAsync(CameraIdDto cameraId, CancellationToken ct = default);
}
