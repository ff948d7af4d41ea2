/*
 * Declares one call that starts a job setting a named user's password on a list of devices.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    [Facade]
    public interface ISetPasswordFacade
    {
        Task StartSetPasswordJobAsync(IList<IdDto> deviceIdDtos, string userName, string password, CancellationToken ct);
    }
}
