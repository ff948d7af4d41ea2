using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Camera ids are plain ints scoped by serverIdDto, so one call covers cameras on that server only.
/// Neither call takes a cancellation token or returns per-camera results.
/// </summary>
[Facade]
public interface IManualRecorderFacade
{
    /// <summary>
    /// Start manual recording on multiple cameras.
    /// </summary>
    /// <param name="serverIdDto">ServerIdDto where the cameras are placed</param>
    /// <param name="cameraDatabaseIdList">List of camera database Ids to start manual recording on</param>
    /// <returns>Task</returns>
    Task StartMultipleAsync(ServerIdDto serverIdDto, IList<int> cameraDatabaseIdList);

    /// <summary>
    /// Stop manual recording on multiple cameras.
    /// </summary>
    /// <param name="serverIdDto">serverInstanceDto where the cameras are placed</param>
    /// <param name="cameraDatabaseIdList">List of camera database Ids to stop manual recording on</param>
    /// <returns>Task</returns>
    Task StopMultipleAsync(ServerIdDto serverIdDto, IList<int> cameraDatabaseIdList);
}
