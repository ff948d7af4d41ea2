/*
 * Server event payload that pairs a door station call with a change in its call state. The
 * parameterless constructor leaves both properties null until the JSON deserializer fills them.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class DoorStationCallStateChangeEventArgs : ServerEventArgs
{
    public DoorStationCallStateChangeEventArgs(DoorStationCallDto doorStationCall, DoorStationCallStateChangeDto callStateChange)
    {
        DoorStationCall = doorStationCall;
        CallStateChange = callStateChange;
    }

    public DoorStationCallStateChangeEventArgs()
    {
    }

    [JsonInclude]
    public DoorStationCallDto DoorStationCall { get; set; }

    [JsonInclude]
    public DoorStationCallStateChangeDto CallStateChange { get; set; }
}
