/*
 * Declares one call that upgrades firmware for a list of upgrades, tied to a download task by its
 * Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    [Facade]
    public interface IUpgradeFirmwareFacade
    {
        Task UpgradeFirmwareAsync(IReadOnlyList<UpgradeDto> upgrades, Guid downloadTaskId, CancellationToken ct);
    }
}
