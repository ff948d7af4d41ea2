/*
 * Lists the colors, color mode, colorspace ranges and transparency range available for an OSD font
 * or background. Both collections start empty rather than null on a new instance.
 */
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class OsdColorOptionsDto : Dto
{
    [JsonInclude]
    public Collection<string> AvailableColors { get; set; } = [];

    [JsonInclude]
    public OsdColorModeDto ColorModeDto { get; set; }
    [JsonInclude]
    public Collection<ColorspaceRangeDto> ColorspaceRanges { get; set; } = [];

    [JsonInclude]
    public TransparencyRangeDto TransparencyRange { get; set; }
}
