using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.LiveSnapshot
{
    /// <summary>
    /// This takes a DiscoveredCameraDto rather than an installed camera id, so the server id is
    /// needed to reach the device. The snapshot comes back as raw bytes.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.LiveSnapshot/19_1")]
    public interface IDiscoveryCameraSnapshotFacade
    {
        /// <summary>
        /// Update the camera snapshot.
        /// </summary>
        /// <param name="serverIdDto">The server to connect to the device.</param>
        /// <param name="camera">The camera to use when generating the snapshot.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<byte[]> GetSnapshotAsync(ServerIdDto serverIdDto, DiscoveredCameraDto camera, CancellationToken ct);
    }
}
