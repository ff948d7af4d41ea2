/*
 * Declares a cancellable asynchronous pair of operations for storing and reading one server's
 * inventory-sync on/off flag, both keyed by the same server identifier.
 */
using System.Threading;
using System.Threading.Tasks;

using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.Cloud.Settings
{
    [Facade]
    public interface IInventorySyncSettingsFacade
    {
        Task SetIsEnabledAsync(
            ServerIdDto serverId,
            InventorySyncEnabledSettingsDto enabledSettings,
            CancellationToken ct
        );

        /// <summary>
        /// Returns the flag wrapped in the same DTO type that the setter takes.
        /// </summary>
        Task<InventorySyncEnabledSettingsDto> GetIsEnabledAsync(
            ServerIdDto serverId,
            CancellationToken ct
        );
    }
}
