/*
 * Pairs an event item, named by its signature, with a value kept as a string whatever the item's
 * value type, plus an IsState flag. DeviceEventTriggerDto holds a list of these as its Filter.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class ContentFilterDto: Dto
{
    public ContentFilterDto(
        EventItemSignatureDto propertySignature,
        string value,
        bool isState)
    {
        PropertySignature = propertySignature;
        Value = value;
        IsState = isState;
    }

    public ContentFilterDto()
    { }

    [JsonInclude]
    public EventItemSignatureDto  PropertySignature { get; set; }

    [JsonInclude]
    public string Value { get; set; }

    [JsonInclude]
    public bool IsState { get; set; }
}
