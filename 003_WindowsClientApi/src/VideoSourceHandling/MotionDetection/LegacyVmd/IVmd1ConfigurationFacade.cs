using System;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.LegacyVmd;

/// <summary>
/// Handles from GetMotionHandleAsync are released by CloseMotionHandleAsync. GetMotionValueAsync
/// and CloseMotionHandleAsync need the same serverIdDto used at creation, since a handle alone
/// names no server. Example for size: a region with x=0, y=0, width=100 and height=50 covers 5000
/// pixels. With size=20, motion may fill up to 1000 of those pixels before it is reported as
/// tampering. A null cameraId in the configuration calls addresses the global configuration, not a
/// camera.
/// </summary>
[Facade]
public interface IVmd1ConfigurationFacade
{
    /// <summary>
    /// Gets the current configuration of the legacy VMD after applying default values if not set.
    /// </summary>
    /// <param name="serverIdDto">Where the camera lives.</param>
    /// <param name="cameraId">Camera id to fetch the configuration from, can be null to fetch global configuration.</param>
    /// <param name="ct">Cancellation token used by the called facade.</param>
    /// <returns>The current <see cref="Vmd1ConfigurationDto"/> for the camera id (or default profile it <paramref name="cameraId"/> is null).</returns>
    Task<Vmd1ConfigurationDto> GetConfigurationAsync(ServerIdDto serverIdDto, int? cameraId, CancellationToken ct);

    /// <summary>
    /// Sets the <see cref="Vmd1ConfigurationDto"/> on the camera.
    /// </summary>
    /// <param name="serverIdDto">Where the camera lives.</param>
    /// <param name="vmd1ConfigurationDto">Configuration to set on camera.</param>
    /// <param name="cameraId">Camera id to set the configuration on, can be null to set the global configuration.</param>
    /// <param name="ct">Cancellation token used by the called facade.</param>
    /// <returns>Task.</returns>
    Task SetConfigurationAsync(ServerIdDto serverIdDto, Vmd1ConfigurationDto vmd1ConfigurationDto, int? cameraId, CancellationToken ct);

    /// <summary>
    /// Get a handle for continuous access to motion detection data for in the specified region with the specified sensitivity.
    /// </summary>
    /// <param name="serverIdDto">Server Instance ID of a server where the camera is located.</param>
    /// <param name="cameraId">Camera ID of a camera the created VMD uses as its input.</param>
    /// <param name="x">Target area X coordinate.</param>
    /// <param name="y">Target area Y coordinate.</param>
    /// <param name="width">Target area width in pixels.</param>
    /// <param name="height">Target area height in pixels.</param>
    /// <param name="sensitivity">Sensitivity level. 0 is the most and 32 is the least sensitive.</param>
    /// <param name="history">History countdown time in milliseconds.</param>
    /// <param name="size">Percent of the target area that is allowed to be filled with motion and not reported as tampering.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Task with the handle to the created VMD.</returns>
    Task<Guid> GetMotionHandleAsync(ServerIdDto serverIdDto, int cameraId, int x, int y, int width, int height, int sensitivity, int history, int size, CancellationToken ct);

    /// <summary>
    /// Get a motion value for the VMD created with <see cref="GetMotionHandleAsync"/>.
    /// </summary>
    /// <param name="serverIdDto">Server Instance ID of a server where the camera is located.</param>
    /// <param name="handle">Handle to VMD created calling <see cref="GetMotionHandleAsync"/>.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Task with the motion value.</returns>
    Task<int> GetMotionValueAsync(ServerIdDto serverIdDto, Guid handle, CancellationToken ct);

    /// <summary>
    /// Release motion detection associated with the handle from <see cref="GetMotionHandleAsync"/>.
    /// </summary>
    /// <param name="serverIdDto">Server Instance ID of a server where the camera was located.</param>
    /// <param name="handle">Handle that was returned from <see cref="GetMotionHandleAsync"/>.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Task</returns>
    Task CloseMotionHandleAsync(ServerIdDto serverIdDto, Guid handle, CancellationToken ct);
}
