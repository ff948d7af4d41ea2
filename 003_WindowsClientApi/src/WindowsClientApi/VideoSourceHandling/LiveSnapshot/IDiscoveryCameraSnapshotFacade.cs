using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;

namespace WindowsClientApi.VideoSourceHandling.LiveSnapshot;

/// <summary>
/// Procides the ability to fetch snapshots from cameras without adding it to the system, based on their live video stream.
/// </summary>
[Facade]
public interface IDiscoveryCameraSnapshotFacade
{
    /// <summary>
    ///     Fetch a live snapshot from a given camera, that need not be installed in the system.
    /// </summary>
    /// <param name="serverIdDto">the form of container to fetch from.</param>
    /// <param name="camera">the camera to fetch from.</param>
    /// <param name="ct"></param>
    /// <returns>JPG format binary data.</returns>
    Task<byte[]> GetSnapshotAsync(ServerIdDto serverIdDto, DiscoveredCameraDto camera, CancellationToken ct);
}
