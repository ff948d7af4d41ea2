/*
 * Abstract base for schedule time slots, holding an id and a list of time ranges. JSON through
 * this type carries a "$type" discriminator, 0 for DayTimeSlotDto and 1 for WeekTimeSlotDto, so
 * those numbers must stay fixed.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos;

[Dto]
[JsonDerivedType(typeof(DayTimeSlotDto), 0)]
[JsonDerivedType(typeof(WeekTimeSlotDto), 1)]
public abstract class TimeSlotDto : Dto
{
    protected TimeSlotDto(int id, IReadOnlyList<TimeRangeDto> timeRanges)
    {
        Id = id;
        TimeRanges = timeRanges;
    }

    protected TimeSlotDto()
    {
    }

    [JsonInclude] public int Id {get; set;}
    [JsonInclude] public IReadOnlyList<TimeRangeDto> TimeRanges {get; set;}
}
