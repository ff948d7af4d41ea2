/*
 * Holds range descriptions for absolute, continuous and relative focus moves; each one stays null
 * until it is set.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz;

using System.Text.Json.Serialization;

using WindowsClientApi.Common;

[Dto]
public class OnvifMoveOptionsDto: Dto
{
    [JsonInclude]
    public MoveOptionsDescriptionDto? AbsoluteFocusOptions { get; set; }

    [JsonInclude]
    public MoveOptionsDescriptionDto? ContinuousFocusOptions { get; set; }

    [JsonInclude]
    public MoveOptionsDescriptionDto? RelativeFocusOptions { get; set; }
}
