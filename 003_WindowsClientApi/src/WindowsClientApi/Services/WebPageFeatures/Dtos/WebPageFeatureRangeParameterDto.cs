/*
 * Integer range parameter for a feature action; Min and Max are nullable, so either bound may be
 * left open.
 */
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPageFeatures.Dtos;

[Dto]
public class WebPageFeatureRangeParameterDto : WebPageFeatureParameterDto
{
    public WebPageFeatureRangeParameterDto(string id, string name, int? min, int? max) : base(id, name)
    {
        Min = min;
        Max = max;
    }
    
    public WebPageFeatureRangeParameterDto()
    {
    }
    
    [JsonInclude]
    public int? Min { get; set; }
    
    [JsonInclude]
    public int? Max { get; set; }
    
    /// <summary>
    /// Returns a new range parameter from each With argument's Or applied to the current Id, Name,
    /// Min and Max.
    /// </summary>
    public WebPageFeatureRangeParameterDto With(With<string> id = default, With<string> name = default, With<int?> min = default, With<int?> max = default)
    {
        return new WebPageFeatureRangeParameterDto(id.Or(Id), name.Or(Name), min.Or(Min), max.Or(Max));
    }
}
