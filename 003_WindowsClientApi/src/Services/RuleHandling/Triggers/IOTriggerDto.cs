/*
 * A trigger on an I/O port: a nullable PortId, the IOState to trigger on, and a hysteresis time.
 * The id constructor sets only the type, so callers set these fields afterwards.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.IO;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class IOTriggerDto: TriggerDto
{
    public IOTriggerDto(int? id, int? version) : base(id, version, TriggerType.IO)
    {
    }

    public IOTriggerDto()
    {
    }

    [JsonInclude]
    public int? PortId { get; set; }

    [JsonInclude]
    public IOState TriggerState { get; set; }

    [JsonInclude]
    public TimeSpan Hysteresis { get; set; }
}
