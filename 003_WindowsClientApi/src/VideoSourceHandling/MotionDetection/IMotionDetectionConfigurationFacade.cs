using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// Read-only queries about motion detection versions per camera. A camera that is not found still
/// gets an entry, marked as None, so callers detect unknown cameras by that value and not by a
/// missing entry. GetUpgradableCamerasAsync returns a list of the same type that
/// IAnalyticscgFacade.UpgradeAsync accepts, and an empty result means no camera needs an upgrade.
/// </summary>
[Facade]
public interface IMotionDetectionConfigurationFacade
{
    /// <summary>
    /// Provides the motion detection version for each camera id requested.
    /// </summary>
    /// <param name="cameraIds">Camera ids to lookup the <see cref="MotionDetectionVersionDto"/></param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>A result for each camera id containing the motion detection version.
    /// If <see cref="MotionDetectionVersionDto.None"/> it means the camera was not found.</returns>
    Task<IReadOnlyList<(CameraIdDto, MotionDetectionVersionDto)>> GetMotionDetectionVersionAsync([NotNull] IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);
    /// <summary>
    /// Get list of cameras that can be upgraded to a newer motion detection version.
    /// </summary>
    /// <param name="cameraIds">Camera ids to check the capabilities on.</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>A list of camera ids for each camera that has motion detection version capabilities that can be upgraded compared to what is already set on camera.</returns>
    Task<IReadOnlyList<CameraIdDto>> GetUpgradableCamerasAsync([NotNull] IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);

    /// <summary>
    /// Get failure messages for camera ids that have no motion detection capabilities but have a version set.
    /// </summary>
    /// <remarks>
    /// The OnCamController reports an empty VMD version if the device's capabilities are missing data, while the configuration service preserves its cached value.
    /// </remarks>
    /// <param name="cameraIds">Camera ids to check the missing capabilities on.</param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>A list of camera ids for each camera that is missing VMD version capabilities along with a failure reason.</returns>
    Task<IReadOnlyList<(CameraIdDto CameraId, string Failure)>> GetCameraIdsMissingFromDevicesAsync([NotNull] IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);
}
