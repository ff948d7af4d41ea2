using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.AssignIp;
/// <summary>
/// SearchForAvailableIPAddressesAsync takes the range and subnet mask as strings and returns
/// addresses as strings, and numberOfRequestedAddresses sets how many to look for.
/// IsAddressAvailableAsync checks one address in its own call, so availability can change before
/// StartAssignIPJobAsync runs. DiscoverLocalInListAsync takes and returns device IDs as ints.
/// GetAssignIPSettingsAsync takes IdDto values and has no server parameter.
/// </summary>
[Facade]
public interface IAssignIPAddressFacade
{
    /// <summary>
    /// Search for available IP addresses.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ipAddressRange">The IP address range.</param>
    /// <param name="numberOfRequestedAddresses">Number of requested addresses.</param>
    /// <param name="subnetMask">The subnet mask.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IList<string>> SearchForAvailableIPAddressesAsync(ServerIdDto serverId, string ipAddressRange, int numberOfRequestedAddresses, string subnetMask, CancellationToken ct);

    /// <summary>
    /// Verifies if an IP address is available.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="ipAddress">The IP address to verify.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<bool> IsAddressAvailableAsync(ServerIdDto serverId, string ipAddress, CancellationToken ct);

    /// <summary>
    /// Discovers locally in list using the device management.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="devices">The device id's.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IList<int>> DiscoverLocalInListAsync(ServerIdDto serverId, IList<int> devices, CancellationToken ct);

    /// <summary>
    /// Start assign IP job to server.
    /// </summary>
    /// <param name="serverId">The server ID.</param>
    /// <param name="deviceIPSettings">The device IP settings.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartAssignIPJobAsync(ServerIdDto serverId, IList<DeviceIPSettingsDto> deviceIPSettings,
        CancellationToken ct);

    /// <summary>
    /// Gets the current settings for assign IP. Calls GetBulkDeviceInformation to populate with extra data.
    /// </summary>
    /// <param name="deviceIds">The ids of the devices to get information for.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>The DTO assign ip settings.</returns>
    Task<IReadOnlyList<AssignIPSettingsDto>> GetAssignIPSettingsAsync(IList<IdDto> deviceIds, CancellationToken ct);
}
