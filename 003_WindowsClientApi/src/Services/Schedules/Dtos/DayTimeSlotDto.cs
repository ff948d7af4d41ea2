/*
 * Time slot bounded by a start and an end date. The id and time ranges go to TimeSlotDto, and the
 * two dates are stored here.
 */
namespace WindowsClientApi.Services.Schedules.Dtos;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class DayTimeSlotDto : TimeSlotDto
{
    public DayTimeSlotDto(
        int id,
        DateTime startDate,
        DateTime endDate,
        IReadOnlyList<TimeRangeDto> timeRanges) : base(id, timeRanges)
    {
        // Both dates are stored as given, with no check that the start comes before the end.
        StartDate = startDate;
        EndDate = endDate;
    }

    public DayTimeSlotDto()
    {
    }

    [JsonInclude]
    public DateTime StartDate { get; set; }

    [JsonInclude]
    public DateTime EndDate { get; set; }
}
