/*
 * Service contract for managing external event sources. It lists them per server through a remote
 * results object; adds, edits and removes them; and checks whether given view frames are in use.
 * Add and edit return a bool, and only IsViewsInUseAsync takes no cancellation token.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Threading;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [ServiceContract]
    public interface IExternalEventManagementFacade
    {
        Task GetExternalEventSourcesAsync(IReadOnlyList<GetExternalEventSourceRequestDto> externalEventSourceRequests,
            IRemoteResults<GetExternalEventSourceResponseDto> remotePartialResults,
            CancellationToken ct);

        Task<bool> AddExternalEventSourceAsync(AddExternalEventSourceRequestDto addRequestDto, CancellationToken ct);
        
        Task<bool> EditExternalEventSourceAsync(EditExternalEventSourceRequestDto editRequestDto, CancellationToken ct);
        
        Task RemoveExternalEventSourcesAsync(IReadOnlyList<RemoveExternalEventSourceRequestDto> removeExternalEventSources, CancellationToken ct);
        
        Task<bool> IsViewsInUseAsync(IReadOnlyList<IdDto> viewFrameIds);
    }
}
