using WindowsClientApi.Common;
using WindowsClientApi.Video.Cameras;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.PtzAutotracking
{
    /// <summary>
    /// GetPtzAutotrackingStateAsync calls its cancellation parameter token rather than ct. Setting
    /// state and target use CameraIdDto, while the event subscription takes a plain IdDto.
    /// SubscribePtzAutotrackingEventAsync returns a plain Task; events arrive only through
    /// remotePartialResult. Changing the Namespace string breaks clients built against this
    /// contract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.PtzAutotracking/18_1")]
    public interface IPtzAutotrackingFacade
    {
        /// <summary>
        /// Enable or disable PTZ autotracking
        /// </summary>
        /// <param name="cameraIdDto">The camera</param>
        /// <param name="state">The state wanted</param>
        /// <param name="ct">The cancellation token</param>
        /// <returns><see cref="Task">Task</see></returns>
        [OperationContract]
        Task SetPtzAutotrackingStateAsync(CameraIdDto cameraIdDto, bool state, CancellationToken ct);

        /// <summary>
        /// Gets if autotracking is enabled on the specific camera
        /// </summary>
        /// <param name="cameraIdDto">The camera</param>
        /// <param name="token">The cancellation token</param>
        /// <returns>True if enabled else false</returns>
        [OperationContract]
        Task<bool> GetPtzAutotrackingStateAsync(CameraIdDto cameraIdDto, CancellationToken token);
        
        /// <summary>
        /// Subscribes to autotrack object detect events on certain cameras
        /// </summary>
        /// <param name="deviceDto">device id and name.</param>
        /// <param name="remotePartialResult">callback where the dtos will pushed to</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SubscribePtzAutotrackingEventAsync(IdDto deviceDto, IRemoteResults<PtzAutotrackingEventDto> remotePartialResult, CancellationToken ct);
        
        /// <summary>
        /// Sets the autotracking target.
        /// </summary>
        /// <param name="cameraIdDto">The camera.</param>
        /// <param name="objectId">The object identifier.</param>
        /// <param name="ct">The cancellation token</param>
        /// <returns>A task</returns>
        Task SetPtzAutotrackingTargetAsync(CameraIdDto cameraIdDto, int objectId, CancellationToken ct);
    }
}
