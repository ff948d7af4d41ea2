/*
 * Declares one call that starts a factory reset job for a batch of devices, with no cancellation
 * token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.FactoryReset
{
    [Facade]
    public interface IFactoryResetFacade
    {
        Task StartFactoryResetJobAsync(IReadOnlyList<IdDto> deviceIds);
    }
}
