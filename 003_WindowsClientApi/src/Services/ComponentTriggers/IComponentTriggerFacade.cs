/*
 * Declares localized queries for component triggers on a server at two levels: trigger groups and
 * the triggers themselves. Each level has a list query and a single-item lookup. The single
 * lookups narrow by component id, then group id, and for a trigger also by trigger id.
 */
using WindowsClientApi.Services.ComponentTriggers.Dtos;

namespace WindowsClientApi.Services.ComponentTriggers
{
    [Facade]
    public interface IComponentTriggerFacade
    {
        Task<IReadOnlyList<ComponentTriggerGroupDto>> GetComponentTriggerGroupsAsync(ServerIdDto serverId,
            string languageCode, CancellationToken ct);

        Task<ComponentTriggerGroupDto> TryGetComponentTriggerGroupAsync(ServerIdDto serverId, string languageCode,
            string componentId,
            string componentTriggerGroupId, CancellationToken ct);

        Task<IReadOnlyList<ComponentTriggerDto>> GetComponentTriggersAsync(ServerIdDto serverId,
            string languageCode, CancellationToken ct);

        /// <summary>
        /// Takes the group id as well as the trigger id, so a trigger is addressed within its
        /// component and its group.
        /// </summary>
        Task<ComponentTriggerDto> TryGetComponentTriggerAsync(ServerIdDto serverId, string languageCode,
            string componentId, string componentTriggerGroupId, string componentTriggerId, CancellationToken ct);
    }
}
