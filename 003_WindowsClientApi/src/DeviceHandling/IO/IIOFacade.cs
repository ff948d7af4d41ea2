/*
 * Declares I/O port operations: reading port data on a server for a list of port numbers, updating
 * and disabling ports, reloading port devices, and setting one port's output state.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.IO
{
    [Facade]
    public interface IIOFacade
    {
        Task<IOPortListDataDto> GetPortsDataAsync(ServerIdDto serverId, IList<int> specificPorts, CancellationToken ct);
        Task UpdateAsync(ServerIdDto serverId, IList<IOPortDto> portDtos, CancellationToken ct);
        Task ReloadAsync(IList<IOPortDeviceDto> deviceDtos, CancellationToken ct);
        Task DisablePortsAsync(IList<IdDto> portIds, CancellationToken ct);
        Task SetOutputStateAsync(IdDto portId, IOState newState, CancellationToken ct);
    }
}
