/*
 * Declares one call that starts a restart job for a batch of devices.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Restart
{
    [Facade]
    public interface IRestartFacade
    {
        Task StartRestartJobAsync(IReadOnlyList<IdDto> deviceIds);
    }
}
