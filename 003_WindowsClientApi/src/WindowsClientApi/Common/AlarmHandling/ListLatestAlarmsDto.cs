/*
 * Request for a server's newest alarms. The Guid is handed to the Dto base, and NumberOfAlarmsDto
 * sets how many alarms to fetch.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common.LogHandling.Dtos;

namespace WindowsClientApi.Common.AlarmHandling;

[Dto]
public class ListLatestAlarmsDto : Dto
{
    public ListLatestAlarmsDto(Guid serverId, int numberOfAlarmsDto) : base(serverId)
    {
        NumberOfAlarmsDto = numberOfAlarmsDto;
    }

    public ListLatestAlarmsDto()
    { }

    [JsonInclude]
    public int NumberOfAlarmsDto { get; set; }
}
