/*
 * Declares per-server queries for rule capabilities: camera triggers, device triggers and device
 * actions. The two trigger queries take a flag that flushes capabilities, and the action query
 * takes none.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    [Facade]
    public interface IRuleCapabilitiesFacade
    {
        Task<IReadOnlyList<CameraTriggerCapabilitiesDto>> GetAllCameraTriggerCapabilitiesAsync(ServerIdDto serverId,
            bool shouldFlushCapabilities, CancellationToken ct);

        Task<IReadOnlyList<DeviceTriggerCapabilitiesDto>> GetAllDeviceTriggerCapabilitiesAsync(ServerIdDto serverId,
            bool shouldFlushCapabilities, CancellationToken ct);

        Task<IReadOnlyList<DeviceActionCapabilitiesDto>> GetAllDeviceActionCapabilitiesAsync(ServerIdDto serverId,
            CancellationToken ct);
    }
}
