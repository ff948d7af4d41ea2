/*
 * Service contract for managing external event sources. It can read sources for several servers or
 * for one server, add or edit a single source, remove several sources, and check whether views are
 * in use.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ExternalData.Management
{
    [ServiceContract]
    public interface IExternalEventManagementFacade
    {
        /// <summary>
        /// Answers a batch of server requests by sending each source through the remote sink
        /// instead of returning them in the task.
        /// </summary>
        Task GetExternalEventSourcesAsync(IReadOnlyList<GetExternalEventSourceRequestDto> externalEventSourceRequests,
            IRemoteResults<GetExternalEventSourceResponseDto> remotePartialResults,
            CancellationToken ct);

        /// <summary>
        /// Returns all sources of one server at once and, unlike the other calls, takes no
        /// cancellation token.
        /// </summary>
        Task<IReadOnlyList<GetExternalEventSourceResponseDto>> GetAllExternalEventSourcesAsync(ServerIdDto serverId);

        Task<bool> AddExternalEventSourceAsync(AddExternalEventSourceRequestDto addRequestDto, CancellationToken ct);

        Task<bool> EditExternalEventSourceAsync(EditExternalEventSourceRequestDto editRequestDto, CancellationToken ct);

        Task RemoveExternalEventSourcesAsync(IReadOnlyList<RemoveExternalEventSourceRequestDto> removeExternalEventSources,
            CancellationToken ct);

        /// <summary>
        /// Takes several view ids and returns a single bool for the whole set.
        /// </summary>
        Task<bool> IsViewsInUseAsync(IReadOnlyList<IdDto> viewFrameIds);
    }
}
