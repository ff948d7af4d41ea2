/*
 * Declares a service contract for starting a job that applies one configuration request to a group
 * of devices.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.SetConfiguration
{
    [AcmAttribute]
    [ServiceContract]
    public interface ISetConfigurationFacade
    {
        /// <summary>
        /// The same request data is used for every id in deviceIds, and ct lets the caller cancel
        /// the call.
        /// </summary>
        Task StartSetConfigurationJobAsync(
            IEnumerable<IdDto> deviceIds,
            SetConfigurationDataDto setConfigurationDataDto,
            CancellationToken ct);
    }
}
