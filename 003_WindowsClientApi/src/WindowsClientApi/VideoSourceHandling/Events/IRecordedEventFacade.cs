using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Events;

/// <summary>
/// Events can be from types like object detection, license plate detection and audio classification.
/// Connect to events facade to get recorded events. Update category is also used by webpages.
/// </summary>
[Facade]
public interface IRecordedEventFacade
{
    /// <summary>
    /// Gets all possible recorded event types for the specified server
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<RecordedEventTypeDto>> GetRecordedEventTypesAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Gets relevant recorded events to display in UI.
    /// </summary>
    /// <param name="cameras">
    /// Devices can be one or multiple cameras or one or multiple video channels
    /// </param>
    /// <param name="startTime">start time can not be less than now - EventsAndAlarmsHoldTimeInDays setting value</param>
    /// <param name="endTime">end time can not be more than now + maxAllowedTimeDriftFutureInSeconds (Some cameras return longer duration events)</param>
    /// <param name="timeOfSearch">time of search request in unix timestamp format</param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<RecordedEventDto>> GetRecordedEventsAsync(IReadOnlyList<IdDto> cameras,
                                                                 DateTime startTime,
                                                                 DateTime endTime,
                                                                 DateTime timeOfSearch, CancellationToken ct);
    
    /// <summary>
    /// Updates the category of recorded event
    /// </summary>
    /// <param name="eventId"></param>
    /// <param name="eventCategoryIds"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task UpdateEventCategoriesAsync(IdDto eventId, IReadOnlyList<string> eventCategoryIds, CancellationToken ct);
}
