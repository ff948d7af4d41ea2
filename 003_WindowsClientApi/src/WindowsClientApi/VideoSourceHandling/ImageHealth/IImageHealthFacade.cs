using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.ImageHealth;

/// <summary>
/// Handles the image health camera settings
/// </summary>
[Facade]
public interface IImageHealthFacade
{
    /// <summary>
    /// Retrieves the current image health camera settings for the specified camera.
    /// </summary>
    Task<ImageHealthCameraSettingsDto> GetCameraSettingsAsync(CameraIdDto cameraIdDto, CancellationToken ct);

    /// <summary>
    /// Updates the image health camera settings for the specified camera.
    /// </summary>
    Task UpdateCameraSettingsAsync(CameraIdDto cameraIdDto, ImageHealthCameraSettingsDto settings, CancellationToken ct);

    /// <summary>
    /// Check if a camera supports imagehealth.
    /// </summary>
    Task<bool> IsImageHealthSupportedAsync(CameraIdDto cameraIdDto, CancellationToken ct);

    /// <summary>
    /// Start ACAP on a device that supports it by sending a start mgmt command to the service container.
    /// </summary>
    /// <param name="deviceIdDto">Id of the device</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns></returns>
    Task StartAcapAsync(IdDto deviceIdDto, CancellationToken ct);
}
