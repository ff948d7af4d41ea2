/*
 * Removes the cameras with the given ids and returns a collection of result codes; the call takes
 * no cancellation token, unlike most facades here.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.CameraCore.Dtos;

namespace WindowsClientApi.VideoSourceHandling.CameraCore;

[Facade]
public interface IRemoveCameraFacade
{
    /// <summary>
    /// Removes specified cameras 
    /// </summary>
    /// <param name="cameraIds"></param>
    /// <returns></returns>
    Task<IReadOnlyCollection<RemoveCameraResultCodeDto>> RemoveCamerasAsync(IReadOnlyList<IdDto> cameraIds);
}
