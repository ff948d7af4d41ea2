using System.Threading.Tasks;
using JetBrains.Annotations;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// The task result may be null, per ItemCanBeNull, so callers must check it before reading
/// versions. No cancellation token is taken.
/// </summary>
[Facade]
public interface IVmdVersionFacade
{
    /// <summary>
    /// Tries to retrieve the current and the highest supported vmd version for the specified camera and server.
    /// </summary>
    /// <param name="serverIdDto">The server identifier.</param>
    /// <param name="cameraId">The camera identifier.</param>
    /// <returns>A task of <see cref="VmdVersionResultDto"/> representing the result.</returns>
    [ItemCanBeNull]
    Task<VmdVersionResultDto> GetCurrentAndHighestSupportedVmdVersionAsync(ServerIdDto serverIdDto, int cameraId);
}
