/*
 * Defines the service contract for a search that takes several criteria and pushes matches to a
 * remote results sink, while the task only signals completion.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.EventSearch
{
    [ServiceContract]
    public interface IEventSearchFacade
    {
        Task SearchAsync(IEnumerable<EventSearchCriteriaDto> eventSearchCriteriaDto, IRemoteResults<EventSearchPartialResultDto> remotePartialResult, CancellationToken ct);
    }
}
