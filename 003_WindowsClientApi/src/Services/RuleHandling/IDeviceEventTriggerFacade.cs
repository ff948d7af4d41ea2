/*
 * Declares a service contract for asynchronously fetching trigger capabilities from one server,
 * split into cameras and all other device entities; both calls take the same server identifier,
 * flush flag and cancellation token, and neither needs the other called first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.RuleHandling
{
    [ServiceContract]
    public interface IDeviceEventTriggerFacade
    {
        /// <summary>
        /// Get all cameras and capabilities.
        /// </summary>
        Task<IReadOnlyList<CameraTriggerCapabilitiesDto>> GetAllCameraTriggerCapabilitiesAsync(
            ServerIdDto serverId,
            bool shouldFlushCapabilities,
            CancellationToken ct);

        /// <summary>
        /// Get all other entities and their capabilities.
        /// </summary>
        Task<IReadOnlyList<DeviceTriggerCapabilitiesDto>> GetAllDeviceTriggerCapabilitiesAsync(
            ServerIdDto serverId,
            bool shouldFlushCapabilities,
            CancellationToken ct);
    }
}
