/*
 * Identifies one door station call by its device id, the camera ids linked to it and a call id
 * string. Unlike the action DTOs, it has no base class.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class DoorStationCallDto
{
    public DoorStationCallDto(IdDto deviceId, IReadOnlyList<IdDto> cameras, string callId)
    {
        DeviceId = deviceId;
        Cameras = cameras;
        CallId = callId;
    }

    public DoorStationCallDto()
    {
    }

    [JsonInclude]
    public IdDto DeviceId { get; set; }

    [JsonInclude]
    public IReadOnlyList<IdDto> Cameras { get; set; }

    [JsonInclude]
    public string CallId { get; set; }
}
