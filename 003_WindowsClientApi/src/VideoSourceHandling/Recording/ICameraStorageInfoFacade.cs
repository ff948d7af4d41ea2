using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// This takes no cancellation token, so a slow fetch for many cameras cannot be abandoned by the
/// caller.
/// </summary>
[Facade]
public interface ICameraStorageInfoFacade
{
    /// <summary>
    /// Gets all camera storage info for all the specified devices
    /// </summary>
    /// <param name="cameraIds">CameraIds to get the recording history info for</param>
    /// <returns>Info for all fetched cameras.</returns>
    Task<IReadOnlyList<CameraStorageInfoDto>> GetAllCameraStorageInfoAsync(IReadOnlyList<IdDto> cameraIds);
}
