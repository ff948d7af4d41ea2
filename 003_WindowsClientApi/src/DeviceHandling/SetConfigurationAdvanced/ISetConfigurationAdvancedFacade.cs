/*
 * Declares one call that starts a job applying one advanced configuration data DTO to a list of
 * device ids.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.SetConfigurationAdvanced
{
    [Facade]
    public interface ISetConfigurationAdvancedFacade
    {
        Task StartSetConfigurationJobAsync(IReadOnlyList<IdDto> deviceIds, SetConfigurationAdvancedDataDto setConfigurationDataDto, CancellationToken ct);
    }
}
