/*
 * Declares a contract that fetches a motion detection configuration page for a camera on a server,
 * exposing whether it is configurable.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.MotionDetection
{
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.MotionDetection/20_1")]
    public interface IMotionDetectionConfigurationPageFacade
    {
        /// <summary>
        /// The token has a default, so callers may omit it.
        /// </summary>
        Task<IMotionDetectionConfigurationPageDto> GetOrDefaultAsync(ServerIdDto serverIdDto, int cameraId, CancellationToken ct = default);
    }

    public interface IMotionDetectionConfigurationPageDto
    {
        bool IsConfigurable { get; }
    }
}
