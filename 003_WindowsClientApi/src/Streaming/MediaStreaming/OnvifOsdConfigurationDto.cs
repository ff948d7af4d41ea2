/*
 * Describes one on-screen display element for a video source configuration: its type, position,
 * text or image, date and time formats, font and background styling, and a token. Properties are
 * set one by one after construction. The Guid constructor only passes the server id to the Dto
 * base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class OnvifOsdConfigurationDto : Dto
{
    public OnvifOsdConfigurationDto()
    { }

    public OnvifOsdConfigurationDto(Guid serverId) : base(serverId)
    {
    }

    [JsonInclude]
    public string VideoSourceConfiguration { get; set; }
    [JsonInclude]
    public string OSDType { get; set; }
    [JsonInclude]
    public float X { get; set; }
    [JsonInclude]
    public float Y { get; set; }
    [JsonInclude]
    public string PositionType { get; set; }
    [JsonInclude]
    public string Text { get; set; }
    [JsonInclude]
    public OsdTextTypeDto TextType { get; set; }
    [JsonInclude]
    public string DateFormat { get; set; }
    [JsonInclude]
    public string TimeFormat { get; set; }
    [JsonInclude]
    public int FontSize { get; set; }
    [JsonInclude]
    public string FontColor { get; set; }
    /// <summary>
    /// The transparency values are nullable, unlike FontSize, so they stay null when the JSON
    /// leaves them out.
    /// </summary>
    [JsonInclude]
    public int? FontTransparency { get; set; }
    [JsonInclude]
    public string BackgroundColor { get; set; }
    [JsonInclude]
    public int? BackgroundTransparency { get; set; }
    [JsonInclude]
    public string ImgPath { get; set; }
    [JsonInclude]
    public string Token { get; set; }
}
