/*
 * Abstract base for web page features, holding id, name and tooltip; System.Text.Json writes a
 * type discriminator so that a list of features round-trips as actions and groups.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
[JsonDerivedType(typeof(WebPageFeatureActionDto), typeDiscriminator: 0)]
[JsonDerivedType(typeof(WebPageFeatureGroupDto), typeDiscriminator: 1)]
public abstract class WebPageFeatureDto : Dto
{
    protected WebPageFeatureDto(string id, string name, string tooltip)
    {
        Id = id;
        Name = name;
        Tooltip = tooltip;
    }
    
    protected WebPageFeatureDto()
    {
    }
    
    [JsonInclude]
    public string Id { get; set; }
    
    [JsonInclude]
    public string Name { get; set; }
    
    [JsonInclude]
    public string Tooltip { get; set; }
}
