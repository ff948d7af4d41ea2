using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;
using WindowsClientApi.Services.Schedules.Dtos;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

/// <summary>
/// InstallCamerasAsync reports through two callbacks: progress as a double, and per-camera results,
/// so one camera's failure shows up there rather than ending the whole call. Schedules are passed
/// keyed by string, and cameraDtos and schedules are mutable collection types.
/// SetTiltOrientationAsync returns an ErrorStatusDto rather than only throwing, so callers must
/// inspect it. The TiltOrientationType and RecordingTypeDto declared in this file have Unknown or
/// NotApplicable at zero, so unset values read as those. This TiltOrientationType is a distinct
/// type from the one in the Cameras namespace; values must be cast between them, and a file
/// importing both namespaces must qualify the name.
/// </summary>
[Facade]
public interface ICameraInstallationFacade
{
    /// <summary>
    /// Installs the specified cameras.
    /// This process involves installing the camera `on` a device, then installing the camera `into` the system,
    /// which can be thought of as configuring the camera's non-driver dependent properties (resolution, compression, etc).
    /// </summary>
    /// <param name="serverIdDto">The idDto of the camera container to install the camera on.</param>
    /// <param name="schedules">Any created schedules that need to be installed.</param>
    /// <param name="cameraDtos">The cameras to install onto the device.</param>
    /// <param name="splitViewDefaultName">The name of the view to be used if the cameras are split into views.</param>
    /// <param name="progress">How far along the installation process the current installation is.</param>
    /// <param name="cameraInstallationPartialResult">Results in the installation process
    /// (e.g. if there was an error for a particular camera)</param>
    /// <param name="ct">Cancellation toekn</param>
    /// <returns>An empty task when the installation process is complete.</returns>
    Task InstallCamerasAsync(
        ServerIdDto serverIdDto,
        IDictionary<string, ScheduleDto> schedules,
        IList<CameraToInstallDto> cameraDtos,
        string splitViewDefaultName,
        IResults<double> progress,
        IResults<InstallationResultDto> cameraInstallationPartialResult,
        CancellationToken ct);
    /// <summary>
    ///     Notify all NVR Clients on the specified server that the system has no more available recording storage space.
    /// </summary>
    /// <param name="serverIdDto"></param>
    /// <param name="storageDisplayName"></param>
    /// <param name="numberOfCameras"></param>
    /// <param name="ct"></param>
    Task SendRecordingStorageFullAlarmAsync(ServerIdDto serverIdDto, string storageDisplayName, int numberOfCameras, CancellationToken ct);
    /// <summary>
    ///     Set the tilt orientation of a camera. Using the svg of the camera as the base:
    ///     Ceiling: top towards ceiling
    ///     Desk: bottom facing ceiling
    ///     Wall: top towards floor
    /// </summary>
    /// <param name="setTiltOrientation"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<ErrorStatusDto> SetTiltOrientationAsync(SetTiltOrientationDto setTiltOrientation, CancellationToken ct);
}

/// <summary>
/// Tilt orientation of the camera.
/// </summary>
public enum TiltOrientationType
{
    /// <summary>
    /// Not applicable to the camera
    /// </summary>
    NotApplicable,
    /// <summary>
    /// Top towards ceiling. Flip over vertically to set to desk mode and car/train mode.
    /// </summary>
    Ceiling,
    /// <summary>
    /// Bottom facing the ceiling. Flip over vertically to set to ceiling mode and wall mode.
    /// </summary>
    Desk,
    /// <summary>
    /// Top towards floor. Flip over vertically to set to desk mode and car/train mode.
    /// </summary>
    Wall
}

/// <summary>
///     The recording operation mode.
/// </summary>
public enum RecordingTypeDto
{
    /// <summary>
    ///     The recording type has not been initialized. Usable only as local default value.
    /// </summary>
    Unknown,

    /// <summary>
    ///     Recording will be triggered by motion.
    /// </summary>
    MotionDetection,

    /// <summary>
    ///     Recording will be continuous 24 hours a day.
    /// </summary>
    Continuous,

    /// <summary>
    ///     Non type. Recording will be disabled.
    /// </summary>
    None
}
