using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration
{
    /// <summary>
    /// StartConfigureDevicesJobAsync returns a bare Task, so no per-device outcome comes back
    /// through this call. Only the two getters return configuration results.
    /// </summary>
    [Facade]
    public interface IDeviceConfigurationFacade
    {
        /// <summary>
        /// Gets device configuration for a single device
        /// </summary>
        Task<GetDeviceConfigurationResultDto> GetDeviceConfigurationAsync(IdDto device, CancellationToken ct);

        /// <summary>
        /// Gets device configurations for multiple devices
        /// </summary>
        Task<IReadOnlyList<GetDeviceConfigurationResultDto>> GetDeviceConfigurationsAsync(IReadOnlyList<IdDto> devices, CancellationToken ct);

        /// <summary>
        /// Starts configure devices job for multiple devices
        /// </summary>
        Task StartConfigureDevicesJobAsync(IReadOnlyList<IdDto> deviceIds, SetDeviceConfigurationDto deviceConfiguration, CancellationToken ct);
    }
}
