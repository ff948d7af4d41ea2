/*
 * Rule action that sets an I/O port to NewState. Flags select a pulse, of length PulseLength, or a
 * timed pulse. PortId may be null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.IO;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class IOActionDto : ActionDto
{
    public IOActionDto(int? id, int? version)
        : base(id, version, ActionType.IO)
    {
    }

    public IOActionDto()
    {
    }

    [JsonInclude]
    public bool IsTimedPulse { get; set; }

    [JsonInclude]
    public int? PortId { get; set; }

    [JsonInclude]
    public IOState NewState { get; set; }

    [JsonInclude]
    public bool IsPulse { get; set; }

    [JsonInclude]
    public int PulseLength { get; set; }
}
