/*
 * Abstract base for action parameters, holding id and name; unlike WebPageFeatureDto it does not
 * derive from Dto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
[JsonDerivedType(typeof(WebPageFeatureEnumParameterDto), typeDiscriminator: 0)]
[JsonDerivedType(typeof(WebPageFeatureRangeParameterDto), typeDiscriminator: 1)]
public abstract class WebPageFeatureParameterDto
{
    protected WebPageFeatureParameterDto(string id, string name)
    {
        Id = id;
        Name = name;
    }
    
    protected WebPageFeatureParameterDto()
    {
    }
    
    [JsonInclude]
    public string Id { get; set; }
    
    [JsonInclude]
    public string Name { get; set; }
}
