/*
 * Shape parameter made of a shape type and its coordinates, held as pairs of doubles. The
 * coordinate list starts empty.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class ShapeParameterDto : ParameterBaseDto
{
    public ShapeParameterDto()
    {
        Coordinates = new List<(double, double)>();
    }

    [JsonInclude]
    public ShapeTypeDto ShapeTypeDto { get; set; }

    [JsonInclude]
    public IReadOnlyList<(double, double)> Coordinates { get; set; }
}
