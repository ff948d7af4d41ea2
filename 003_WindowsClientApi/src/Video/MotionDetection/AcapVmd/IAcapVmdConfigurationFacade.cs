using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling.Events;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
    /// <summary>
    /// This contract shares its Namespace string with IAcapVmdInstallationFacade, and the contract
    /// names keep them distinct. SetVmdConfigurationAsync reports its outcome in a
    /// VmdConfigurationResultDto, which callers must inspect. SubscribeToMotionDetectionAsync
    /// delivers DeviceEventActivityDto values only through remotePartialResult; the task itself
    /// carries no events.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.MotionDetection.AcapVmd/18_1")]
    public interface IAcapVmdConfigurationFacade
    {
        /// <summary>
        /// Gets the ACAP VMD configuration for given camera.
        /// </summary>
        /// <param name="cameraIdDto">The server, camera id and name.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The retrieved VMD configuration.</returns>
        [OperationContract]
        Task<VmdConfigurationDto> GetVmdConfigurationAsync(IdDto cameraIdDto, CancellationToken ct);

        /// <summary>
        /// Set the ACAP VMD configuration for given camera.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="configurationDto">The configuration to set.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>The retrieved VMD configuration.</returns>
        [OperationContract]
        Task<VmdConfigurationResultDto> SetVmdConfigurationAsync(IdDto cameraId, VmdConfigurationDto configurationDto, CancellationToken ct);

        /// <summary>
        /// Subscribes to motion detection activity from device.
        /// </summary>
        /// <param name="cameraId">The camera to subscribe to</param>
        /// <param name="remotePartialResult">The callback for returned device events</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Task">Task</see></returns>
        [OperationContract]
        Task SubscribeToMotionDetectionAsync(IdDto cameraId, IRemoteResults<DeviceEventActivityDto> remotePartialResult, CancellationToken ct);
    }
}
