/*
 * A time slot tied to one DayOfWeek, adding that day to the id and time ranges that TimeSlotDto
 * stores.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class WeekTimeSlotDto: TimeSlotDto
{
    public WeekTimeSlotDto(int id, DayOfWeek dayOfWeek, IReadOnlyList<TimeRangeDto> timeRanges) : base(id, timeRanges)
    {
        DayOfWeek = dayOfWeek;
    }

    public WeekTimeSlotDto()
    {
    }

    [JsonInclude]
    public DayOfWeek DayOfWeek { get; set; }
}
