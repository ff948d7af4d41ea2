/*
 * One time range with an id and start and end TimeSpan values. The constructor stores them as
 * given, without checking that the start comes before the end.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos;

[Dto]
public class TimeRangeDto : Dto
{
    public TimeRangeDto(int id, TimeSpan startTime, TimeSpan endTime)
    {
        Id = id;
        StartTime = startTime;
        EndTime = endTime;
    }

    public TimeRangeDto()
    {
    }

    [JsonInclude] public int Id {get; set;}
    [JsonInclude] public TimeSpan StartTime {get; set;}
    [JsonInclude] public TimeSpan EndTime {get; set;}
}
