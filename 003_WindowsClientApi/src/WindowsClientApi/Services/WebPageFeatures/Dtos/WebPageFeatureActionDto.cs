/*
 * An action node in a web page feature tree: an enabled flag plus an ordered list of parameters,
 * each serialized as an enum or range parameter through the base type's discriminators.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
public class WebPageFeatureActionDto : WebPageFeatureDto
{
    public WebPageFeatureActionDto(string id, string name, string tooltip, bool isEnabled, IReadOnlyList<WebPageFeatureParameterDto> parameters) : base(id, name, tooltip)
    {
        IsEnabled = isEnabled;
        Parameters = parameters;
    }
    
    public WebPageFeatureActionDto()
    {
    }
    
    [JsonInclude]
    public bool IsEnabled { get; set; }
    
    [JsonInclude]
    public IReadOnlyList<WebPageFeatureParameterDto> Parameters { get; set; }
    
    /// <summary>
    /// Returns a new action built from this one, handing each current value to the matching With
    /// argument's Or; this instance is left unchanged.
    /// </summary>
    public WebPageFeatureActionDto With(With<string> id = default, With<string> name = default, With<string> tooltip = default, With<bool> isEnabled = default, With<IReadOnlyList<WebPageFeatureParameterDto>> parameters = default)
    {
        return new WebPageFeatureActionDto(id.Or(Id), name.Or(Name), tooltip.Or(Tooltip), isEnabled.Or(IsEnabled), parameters.Or(Parameters));
    }
}
