/*
 * Describes one item of an event: its signature, a readable name, IsState and IsOptional flags,
 * and a list of LegalValueDto entries, each a raw value with a readable name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class EventItemDescriptionDto: Dto
{
    /// <summary>
    /// Parameter order differs from property order: isOptional comes last, after legalValues.
    /// </summary>
    public EventItemDescriptionDto(
        EventItemSignatureDto signature,
        string niceName,
        bool isState,
        IList<LegalValueDto> legalValues,
        bool isOptional)
    {
        Signature = signature;
        NiceName = niceName;
        IsState = isState;
        LegalValues = legalValues;
        IsOptional = isOptional;
    }

    public EventItemDescriptionDto()
    { }

    [JsonInclude]
    public EventItemSignatureDto Signature { get; set; }

    [JsonInclude]
    public string NiceName { get; set; }

    [JsonInclude]
    public bool IsState { get; set; }

    [JsonInclude]
    public bool IsOptional { get; set; }

    [JsonInclude]
    public IList<LegalValueDto> LegalValues { get; set; }
}
