/*
 * Declares firmware catalog operations across servers: making firmware files available for export,
 * pushing an updated firmware list stamped with a time, reading latest firmwares by hardware id,
 * finding devices with new firmware, and reading latest update times. forceUpdate defaults to
 * false and sits after the cancellation token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;

namespace WindowsClientApi.DeviceHandling.Firmware
{
    [Facade]
    public interface IFirmwareFacade
    {
        Task<IReadOnlyList<ExportFirmwareDto>> MakeFirmwareFileAvailableAsync(IReadOnlyList<IdDto> cameraModelFirmwareIds, CancellationToken ct);
        Task UpdateFirmwareListAsync(IReadOnlyList<ServerIdDto> serverIds, IReadOnlyList<FirmwareInfoDto> firmwares, DateTime updatedTime, CancellationToken ct, bool forceUpdate = false);
        Task<IReadOnlyList<LatestFirmwaresDto>> GetFirmwaresAsync(IReadOnlyList<ServerIdDto> serverIds, IReadOnlyList<string> hardwareIds, CancellationToken ct);
        Task<IReadOnlyList<IdDto>> GetDevicesWithNewFirmwareAsync(IReadOnlyList<ServerIdDto> serverIds);
        Task<IReadOnlyList<DateTime?>> GetLatestUpdateTimesAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
