using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration;

/// <summary>
/// Handles the media image parameters from camera driver
/// </summary>
[Facade]
public interface IImageConfigurationFacade
{
    /// <summary>
    /// Handles GetImageConfiguration
    /// </summary>
    /// <param name="cameraIdDto">Id of the camera</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns></returns>
    Task<ImageConfigurationDto> GetImageConfigurationAsync(IdDto cameraIdDto, CancellationToken ct);

    /// <summary>
    /// Handles SetImageConfiguration
    /// </summary>
    /// <param name="cameraIdDto">Id of the camera</param>
    /// <param name="imageConfiguration">Image source parameter list</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns></returns>
    Task SetImageConfigurationAsync(IdDto cameraIdDto, ImageConfigurationDto imageConfiguration, CancellationToken ct);
}
