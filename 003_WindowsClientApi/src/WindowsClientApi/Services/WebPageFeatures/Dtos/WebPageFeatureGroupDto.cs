/*
 * Group node of the feature tree: Features holds child features of either kind, so groups can nest
 * other groups to any depth; it is serialized with discriminator 1.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
public class WebPageFeatureGroupDto : WebPageFeatureDto
{
    public WebPageFeatureGroupDto(string id, string name, string tooltip, IReadOnlyList<WebPageFeatureDto> features) : base(id, name, tooltip)
    {
        Features = features;
    }
    
    public WebPageFeatureGroupDto()
    {
    }
    
    [JsonInclude]
    public IReadOnlyList<WebPageFeatureDto> Features { get; set; }
    
    /// <summary>
    /// Returns a new group whose fields come from each With argument's Or with the current value;
    /// the group itself stays unchanged.
    /// </summary>
    public WebPageFeatureGroupDto With(With<string> id = default, With<string> name = default, With<string> tooltip = default, With<IReadOnlyList<WebPageFeatureDto>> features = default)
    {
        return new WebPageFeatureGroupDto(id.Or(Id), name.Or(Name), tooltip.Or(Tooltip), features.Or(Features));
    }
}
