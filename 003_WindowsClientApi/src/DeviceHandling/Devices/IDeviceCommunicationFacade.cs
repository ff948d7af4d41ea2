/*
 * Declares batch changes to how devices are reached: switching between HTTP and HTTPS, overriding
 * hostname enforcement, and starting jobs that move devices to hostname or IP addressing. Only the
 * two job starters take an addServerJob flag.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [Facade]
    public interface IDeviceCommunicationFacade
    {
        Task SwitchToHttpAsync(IReadOnlyList<IdDto> deviceIdDtos, CancellationToken ct);
        Task SwitchToHttpsAsync(IReadOnlyList<IdDto> deviceIdDtos, CancellationToken ct);
        Task OverrideEnforceHostnameAsync(IReadOnlyList<IdDto> deviceIdDtos, CancellationToken ct);
        Task StartSwitchCommunicationModeToHostnameJobAsync(IReadOnlyList<IdDto> deviceIdDtos, bool addServerJob, CancellationToken ct);
        Task StartSwitchCommunicationModeToIpJobAsync(IReadOnlyList<IdDto> deviceIdDtos, bool addServerJob, CancellationToken ct);
    }
}
