using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// ManualRecorder facade
    /// </summary>
    [ServiceContract]
    public interface IManualRecorderFacade
    {
        /// <summary>
        /// Starts manual recorder for provided camera IDs
        /// </summary>
        /// <param name="serverIdDto">The server id.</param>
        /// <param name="cameraDatabaseIdList">Camera database IDs</param>
        Task StartMultipleAsync(ServerIdDto serverIdDto, IList<int> cameraDatabaseIdList);

        /// <summary>
        /// Stops manual recorder for provided camera IDs
        /// </summary>
        /// <param name="serverIdDto">The server id.</param>
        /// <param name="cameraDatabaseIdList">Camera database IDs</param>
        Task StopMultipleAsync(ServerIdDto serverIdDto, IList<int> cameraDatabaseIdList);
    }
}
