using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Bodyworn;

/// <summary>
/// Returns only ids drawn from the input list. ct has a default, so callers may omit it.
/// </summary>
[Facade]
public interface IBodyWornUserCameraFacade
{
    /// <summary>
    /// Returns the ids of the given cameras that are connected to a body worn user.
    /// </summary>
    /// <param name="cameraIds"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<CameraIdDto>> CamerasConnectedToBodyWornUserAsync(IReadOnlyList<CameraIdDto> cameraIds, CancellationToken ct = default);
}
