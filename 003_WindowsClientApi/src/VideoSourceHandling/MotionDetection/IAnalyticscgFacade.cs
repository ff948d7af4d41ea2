using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// Contract for motion detection upgrades and object detection scenarios on cameras. The batch
/// methods return one tuple per camera id, so callers match each outcome by its id and need not
/// rely on list position. GetObjectDetectionSettingsUriSubPathAsync yields only a sub-path, so it
/// has to be joined to a base address before it can be opened. CanAddObjectDetectionScenarioAsync
/// reports a reason per camera, which lets a caller filter cameras before calling
/// AddObjectDetectionScenarioAsync one camera at a time.
/// </summary>
[Facade]
public interface IAnalyticscgFacade
{
    /// <summary>
    /// Upgrades the motion detection on the specified cameras to the latest version every available on the device.
    /// </summary>
    /// <param name="cameraIds">Camera ids to upgrade the <see cref="VmdVersionDto"/></param>
    /// <param name="ct">CancellationToken</param>
    /// <returns>A result for each camera id indicating whether the upgrade process started for the specified camera.
    /// Note. When result is <c>true</c> it means that either the process was started or did not need to happen.
    /// If result is <c>false</c> it means the process never started and needs to be triggered again.
    /// </returns>
    Task<IReadOnlyList<(CameraIdDto, bool)>> UpgradeAsync([NotNull] IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);
    
    /// <summary>
    /// Adds an object detection scenario.
    /// </summary>
    /// <param name="cameraIdDto">The camera ID of the camera to which the scenario should be added.</param>
    /// <param name="ct">The cancellation token for the operation.</param>
    /// <returns>Task with a <see cref="ObjectDetectionResultCode"/> indicating the result.</returns>
    Task<ObjectDetectionResultCode> AddObjectDetectionScenarioAsync(CameraIdDto cameraIdDto, CancellationToken ct = default);

    /// <summary>
    /// Checks if there is an object detection scenario on the camera.
    /// </summary>
    /// <param name="cameraIdDto">The camera ID of the camera to check whether has object detection scenario or not.</param>
    /// <param name="ct">The cancellation token for the operation.</param>
    /// <returns>boolean value indicating presence of object detection scenario on the camera.</returns>
    Task<bool> HasObjectDetectionScenarioAsync(CameraIdDto cameraIdDto, CancellationToken ct = default);

    /// <summary>
    /// The URI sub-path to the object detection settings page.
    /// </summary>
    /// <param name="cameraIdDto">The camera ID of the camera on which the settings page is.</param>
    /// <param name="ct">The cancellation token for the operation.</param>
    /// <returns>A <see cref="Uri"/> sub-path to the VMD4 settings page.</returns>
    Task<Uri> GetObjectDetectionSettingsUriSubPathAsync(CameraIdDto cameraIdDto, CancellationToken ct = default);

    /// <summary>
    /// Checks if it is possible to add an object detection scenario on the camera and if not, gives the reason why it is not possible.
    /// </summary>
    /// <param name="cameraIds">CameraIds to check if they support adding VMD Object Detection Scenario.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>A result for each camera id indicating whether an object detection scenario can be added for the specified camera.
    /// </returns>
    public Task<IReadOnlyList<(CameraIdDto, ObjectDetectionSupportResult)>> CanAddObjectDetectionScenarioAsync(IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);
}
