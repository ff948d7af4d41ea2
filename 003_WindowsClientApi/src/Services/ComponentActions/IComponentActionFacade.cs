/*
 * Declares lookups of component actions: a list for a server, localized by a language code, and a
 * single action chosen by a request object.
 */
using WindowsClientApi.Services.ComponentActions.Dtos;

namespace WindowsClientApi.Services.ComponentActions
{
    [Facade]
    public interface IComponentActionFacade
    {
        Task<IReadOnlyList<GetComponentActionResponseDto>> GetComponentActionsAsync(ServerIdDto serverId, string languageCode, CancellationToken ct);

        /// <summary>
        /// Unlike the list query, this takes no cancellation token, so a caller cannot cancel it
        /// through this signature.
        /// </summary>
        Task<GetComponentActionResponseDto> TryGetComponentActionAsync(ComponentActionRequestDto componentActionRequestDto);
    }
}
