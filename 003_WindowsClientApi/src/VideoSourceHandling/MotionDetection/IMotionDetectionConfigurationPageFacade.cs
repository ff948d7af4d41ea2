using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// cameraId is a plain int, not an IdDto, so it is passed with serverIdDto to locate the camera.
/// The page comes back as a polymorphic IMotionDetectionConfigurationPageDto.
/// </summary>
[Facade]
public interface IMotionDetectionConfigurationPageFacade
{
    /// <summary>
    /// Generate the <see cref="IMotionDetectionConfigurationPageDto"/> for a given camera and server.
    /// </summary>
    /// <param name="serverIdDto">Where the camera is.</param>
    /// <param name="cameraId">Camera Id to be configured.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>The corresponding MotionDetectionConfigurationPageDto.</returns>
    Task<IMotionDetectionConfigurationPageDto> GetOrDefaultAsync(ServerIdDto serverIdDto, int cameraId, CancellationToken ct = default);
}
