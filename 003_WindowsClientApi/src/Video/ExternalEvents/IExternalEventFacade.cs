/*
 * Service contract for external event search: a list of per-server criteria goes in, and matches
 * come back in parts through a remote results object.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.ServiceModel;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents
{
    [ServiceContract]
    public interface IExternalEventFacade
    {
        Task SearchAsync(
            IReadOnlyList<ExternalEventSearchCriteriaDto> externalEventSearchCriteriaDto,
            IRemoteResults<ExternalEventSearchResultDto> remotePartialResult,
            CancellationToken ct);
    }
}
