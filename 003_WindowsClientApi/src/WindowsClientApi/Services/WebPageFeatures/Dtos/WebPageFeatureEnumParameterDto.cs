/*
 * Parameter whose value is picked from Options, an ordered list of id and name pairs; it is
 * serialized with discriminator 0 under WebPageFeatureParameterDto.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
public class WebPageFeatureEnumParameterDto : WebPageFeatureParameterDto
{
    public WebPageFeatureEnumParameterDto(string id, string name, IReadOnlyList<WebPageFeatureEnumOptionDto> options) : base(id, name)
    {
        Options = options;
    }
    
    public WebPageFeatureEnumParameterDto()
    {
    }
    
    [JsonInclude]
    public IReadOnlyList<WebPageFeatureEnumOptionDto> Options { get; set; }
    
    /// <summary>
    /// Builds a new parameter, giving each With argument the current Id, Name or Options through
    /// Or; this instance is not modified.
    /// </summary>
    public WebPageFeatureEnumParameterDto With(With<string> id = default, With<string> name = default, With<IReadOnlyList<WebPageFeatureEnumOptionDto>> options = default)
    {
        return new WebPageFeatureEnumParameterDto(id.Or(Id), name.Or(Name), options.Or(Options));
    }
}
