/*
 * Service contract for external events. It searches events for a list of criteria and sends the
 * matches through a remote sink, or it returns counts for the criteria.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalData
{
    [ServiceContract]
    public interface IExternalEventFacade
    {
        /// <summary>
        /// The returned task carries no data; matches arrive in parts through remotePartialResult.
        /// </summary>
        Task SearchExternalEventsAsync(IReadOnlyList<ExternalEventSearchCriteriaDto> externalEventSearchCriteriaDtos,
            IRemoteResults<ExternalEventSearchResultDto> remotePartialResult,
            CancellationToken ct);

        Task<IReadOnlyList<ExternalEventCountResultDto>> GetExternalEventsCountAsync(
            IReadOnlyList<ExternalEventSearchCriteriaDto> externalEventSearchCriteriaDtos,
            CancellationToken ct);
    }
}
