/*
 * One allowed value of an event item, as the raw string Value plus a readable NiceName.
 * EventItemDescriptionDto keeps a list of these.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class LegalValueDto : Dto
{
    public LegalValueDto(
        string value,
        string niceName)
    {
        Value = value;
        NiceName = niceName;
    }

    public LegalValueDto()
    { }

    [JsonInclude]
    public string Value { get; set; }

    [JsonInclude]
    public string NiceName { get; set; }
}
