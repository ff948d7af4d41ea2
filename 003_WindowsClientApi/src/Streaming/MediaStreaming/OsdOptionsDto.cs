/*
 * Captures what a device offers for on-screen displays: types, text types, date and time formats,
 * font sizes as options and as a range, positions, font and background color options, and count
 * limits. Every collection starts empty, while the nested option objects start null.
 */
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class OsdOptionsDto : Dto
{
    [JsonInclude]
    public Collection<OsdTypeDto> SupportedOsdTypes { get; set; } = [];

    [JsonInclude]
    public Collection<OsdTextTypeDto> SupportedTextTypes { get; set; } = [];

    [JsonInclude]
    public Collection<string> SupportedDateFormats { get; set; } = [];

    [JsonInclude]
    public Collection<string> SupportedTimeFormats { get; set; } = [];

    [JsonInclude]
    public Collection<FontSizeOptionDto> FontSizeOptions { get; set; } = [];

    [JsonInclude]
    public Collection<string> SupportedPositionOptions { get; set; } = [];

    [JsonInclude]
    public FontSizeRangeDto FontSizeRange { get; set; }

    [JsonInclude]
    public OsdColorOptionsDto FontColorOptions { get; set; }

    [JsonInclude]
    public OsdColorOptionsDto BackgroundColorOptions { get; set; }

    [JsonInclude]
    public bool SupportsOsd { get; set; }

    /// <summary>
    /// MaxTotalOsds is a plain int. The per-kind limits below are nullable, so any of them can be
    /// null instead of 0.
    /// </summary>
    [JsonInclude]
    public int MaxTotalOsds { get; set; }

    [JsonInclude]
    public int? MaxPlainTextOsds { get; set; }

    [JsonInclude]
    public int? MaxDateOsds { get; set; }

    [JsonInclude]
    public int? MaxTimeOsds { get; set; }

    [JsonInclude]
    public int? MaxDateAndTimeOsds { get; set; }
}
