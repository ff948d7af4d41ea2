/*
 * A trigger on a device event. It holds a nullable device id, a topic description and topic filter
 * naming the event, a readable name, a hysteresis time, and a list of ContentFilterDto conditions
 * on the event's items.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling.Events;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class DeviceEventTriggerDto : TriggerDto
{
    public DeviceEventTriggerDto(int? id, int? version)
        : base(id, version, TriggerType.DeviceEvent)
    {
        Filter = new List<ContentFilterDto>();
    }

    public DeviceEventTriggerDto(Guid serverId, int? id, int? version)
        : base(serverId, id, version, TriggerType.DeviceEvent)
    {
        Filter = new List<ContentFilterDto>();
    }

    /// <summary>
    /// Unlike the two constructors above, this one leaves Filter null. Deserialization then sets it
    /// only if the JSON contains Filter.
    /// </summary>
    public DeviceEventTriggerDto()
    {
    }

    [JsonInclude]
    public string NiceName { get; set; }

    [JsonInclude]
    public TopicDescriptionDto TopicDescription { get; set; }

    [JsonInclude]
    public string TopicFilter { get; set; }

    [JsonInclude]
    public IList<ContentFilterDto> Filter { get; set; }

    [JsonInclude] public int? DeviceId { get; set; }

    [JsonInclude]
    public TimeSpan Hysteresis { get; set; }
}
