/*
 * Declares rule management for a server: reading rules and camera recording settings, then
 * updating, enabling or disabling, and removing rules. The update and enable calls return a result
 * code together with the updated rules, so a caller gets both the outcome and the rules. Other
 * calls cover device events: describing a device's events, subscribing to one with content
 * filters, and testing an HTTP notification.
 */
using Axis.Core;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.Services.RuleHandling.Actions;
using WindowsClientApi.Services.RuleHandling.Events;
using WindowsClientApi.VideoSourceHandling.Cameras;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Services.RuleHandling
{
    [Facade]
    public interface IRuleFacade
    {
        Task<IReadOnlyList<CameraRecordingSettingsDto>> GetCameraRecordingSettingsAsync(IReadOnlyList<IdDto> ids,
            CancellationToken ct);

        Task<IReadOnlyList<RuleDto>> GetRulesAsync(ServerIdDto serverId, CancellationToken ct);

        Task<(RuleUpdateResultCodeDto resultCode, IReadOnlyList<RuleDto> updatedRules)> UpdateAndGetRulesAsync(
            ServerIdDto serverId, IReadOnlyList<RuleDto> rules, CancellationToken ct);

        /// <summary>
        /// Returns a mutable List, whereas the update call returns a read-only list in a tuple of
        /// the same shape.
        /// </summary>
        Task<(RuleUpdateResultCodeDto resultCode, List<RuleDto> updatedRules)> SetRuleEnabledStateAsync(
            ServerIdDto serverId,
            IReadOnlyList<RuleDto> rules, CancellationToken ct);
        
        Task UpdateRecordingSettingsRulesAsync(IReadOnlyList<RuleDto> rules,
            IReadOnlyList<CameraIdDto> cameraIdDtos, CancellationToken ct);

        /// <summary>
        /// Removes rules by integer id and returns a read-only list of rules.
        /// </summary>
        Task<IReadOnlyList<RuleDto>> RemoveRulesAsync(ServerIdDto serverId, IReadOnlyList<int> ruleIds,
            CancellationToken ct);

        Task<IReadOnlyList<EventDescriptionDto>> GetEventDescriptionsAsync(ServerIdDto serverId,
            MinimalDeviceDto minimalDevice,
            CancellationToken ct);

        /// <summary>
        /// The returned Task carries no value. In this signature, the only path for activity values
        /// is the IResults argument, which is typed by device event activity.
        /// </summary>
        Task SubscribeToDeviceEventAsync(ServerIdDto serverId,
            MinimalDeviceDto deviceDto,
            TopicDescriptionDto eventDescriptionDto,
            IReadOnlyList<ContentFilterDto> filter,
            IResults<DeviceEventActivityDto> remotePartialResult,
            CancellationToken ct);

        Task<HttpNotificationResponseDto> TestHttpNotificationAsync(ServerIdDto serverId,
            HttpNotificationActionDto notificationDto, CancellationToken ct);
    }
}
