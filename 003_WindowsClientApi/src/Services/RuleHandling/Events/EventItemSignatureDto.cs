/*
 * Identifies an event item by its name together with the type of its value. ContentFilterDto and
 * EventItemDescriptionDto both refer to items through this pair.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class EventItemSignatureDto
{
    public EventItemSignatureDto(string name, EventItemTypeDto valueType)
    {
        Name = name;
        ValueType = valueType;
    }

    public EventItemSignatureDto()
    { }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public EventItemTypeDto ValueType { get; set; }
}
