/*
 * A trigger identified by a TriggerName string with a hysteresis time. It is tagged HttpsTrigger,
 * which GetDescription renders as "ExternalHTTPS".
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class HttpsTriggerDto: TriggerDto
{
    public HttpsTriggerDto(
        int? id,
        int? version, 
        string triggerName,
        TimeSpan hysteresis) : base(id, version, TriggerType.HttpsTrigger)
    {
        TriggerName = triggerName;
        Hysteresis = hysteresis;
    }

    public HttpsTriggerDto()
    {
    }

    [JsonInclude]
    public string TriggerName { get; set; }

    [JsonInclude]
    public TimeSpan Hysteresis { get; set; }
}
