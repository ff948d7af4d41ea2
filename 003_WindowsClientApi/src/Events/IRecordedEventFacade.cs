using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.Events;

namespace WindowsClientApi.Events
{
    /// <summary>
    /// No Namespace is set, so the WCF default contract namespace applies. GetRecordedEventsAsync
    /// takes plain DateTime bounds whose Kind the signature does not fix. Caller and service must
    /// agree on UTC or local time.
    /// </summary>
    [ServiceContract]
    public interface IRecordedEventFacade
    {
        /// <summary>
        /// Gets the recorded event types of a server.
        /// </summary>
        /// <param name="serverId">The server.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<RecordedEventTypeDto>> GetRecordedEventTypesAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Gets the recorded events of the cameras within a period.
        /// </summary>
        /// <param name="cameras">The cameras.</param>
        /// <param name="startTime">The start of the period.</param>
        /// <param name="endTime">The end of the period.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<RecordedEventDto>> GetRecordedEventsAsync(IReadOnlyList<IdDto> cameras, DateTime startTime, DateTime endTime, CancellationToken ct);
    }
}
