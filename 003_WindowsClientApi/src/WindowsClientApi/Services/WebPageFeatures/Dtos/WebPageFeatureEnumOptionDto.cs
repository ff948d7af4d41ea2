/*
 * One selectable choice of an enum parameter, made of an id and a display name; With returns a new
 * instance, passing the current Id and Name to each argument's Or.
 */
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
public class WebPageFeatureEnumOptionDto
{
    public WebPageFeatureEnumOptionDto(string id, string name)
    {
        Id = id;
        Name = name;
    }
    
    public WebPageFeatureEnumOptionDto()
    {
    }
    
    [JsonInclude]
    public string Id { get; set; }
    
    [JsonInclude]
    public string Name { get; set; }
    
    public WebPageFeatureEnumOptionDto With(With<string> id = default, With<string> name = default)
    {
        return new WebPageFeatureEnumOptionDto(id.Or(Id), name.Or(Name));
    }
}
