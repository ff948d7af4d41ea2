/*
 * Describes the allowed speed and position ranges for one kind of move; a null range means none
 * was given, and the parameterless constructor leaves both null.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz;

using System.Text.Json.Serialization;

using WindowsClientApi.Common;

[Dto]
public class MoveOptionsDescriptionDto: Dto
{
    public MoveOptionsDescriptionDto() { }

    public MoveOptionsDescriptionDto(
        FloatRangeDto? speed = null,
        FloatRangeDto? position = null)
    {
        Speed = speed;
        Position = position;
    }

    [JsonInclude]
    public FloatRangeDto? Speed { get; set; }

    [JsonInclude]
    public FloatRangeDto? Position { get; set; }
}
