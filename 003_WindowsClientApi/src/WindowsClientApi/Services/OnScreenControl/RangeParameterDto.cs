/*
 * Numeric parameter with a unit, Min and Max bounds, a Step size and a SelectedValue. Nothing here
 * checks that the value lies within the bounds or on a step.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class RangeParameterDto : ParameterBaseDto
{
    [JsonInclude]
    public UnitTypeDto Unit { get; set; }

    [JsonInclude]
    public double Min { get; set; }

    [JsonInclude]
    public double Max { get; set; }

    [JsonInclude]
    public double Step { get; set; }

    [JsonInclude]
    public double SelectedValue { get; set; }

    public RangeParameterDto()
    {
    }
}
