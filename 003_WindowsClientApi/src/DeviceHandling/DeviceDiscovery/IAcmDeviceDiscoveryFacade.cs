using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    /// <summary>
    /// Both discovery methods return only a Task. Devices are reported one at a time through
    /// partialResult, so results can arrive before the task completes.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IAcmDeviceDiscoveryFacade
    {
        /// <summary>
        /// Discovers new devices which are online and responding to an SSDP multicast. That means
        /// only devices capable of receiving and responding to SSDP multicasts will be found. Usually 
        /// these are devices which are on the same network segment as the management server and have
        /// a link-local IP address (ex. 169.254.12.3)
        /// </summary>
        /// <returns></returns>
        Task DiscoverNewDevicesAsync(ServerIdDto serverId, IRemoteResults<DiscoveredDeviceDto> partialResult, CancellationToken ct);

        /// <summary>
        /// Try to discover new devices in the supplied IP range(s).
        /// </summary>
        /// <param name="httpSearchParametersDto"></param>
        /// <returns></returns>
        Task DiscoverNewDevicesUsingRangeAsync(ServerIdDto serverId, HttpSearchParametersDto httpSearchParametersDto, IRemoteResults<DiscoveredDeviceDto> partialResult, CancellationToken ct);
    }
}
