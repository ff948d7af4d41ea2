/*
 * Declares reading firmware settings for several servers in one call and writing them for one
 * server at a time. The read takes a list of server ids despite its singular parameter name.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;

namespace WindowsClientApi.DeviceHandling.Firmware
{
    [Facade]
    public interface IFirmwareSettingsFacade
    {
        Task<IReadOnlyList<FirmwareSettingsDto>> GetFirmwareSettingsAsync(IReadOnlyList<ServerIdDto> serverId, CancellationToken ct);

        Task SetFirmwareSettingsAsync(ServerIdDto serverId, FirmwareSettingsDto dto, CancellationToken ct);
    }
}
