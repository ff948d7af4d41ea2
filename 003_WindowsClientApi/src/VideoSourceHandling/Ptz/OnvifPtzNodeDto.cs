/*
 * Lists the coordinate space names that one PTZ node accepts for pan/tilt and zoom in absolute,
 * relative and continuous moves, and for speed; any list may be null.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz;

using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

[Dto]
public class OnvifPtzNodeDto: Dto
{
    public OnvifPtzNodeDto() { }

    /// <summary>
    /// Passes the server id to the Dto base constructor and sets nothing else.
    /// </summary>
    public OnvifPtzNodeDto(Guid serverId): base(serverId) { }

    /// <summary>
    /// Declared non-nullable, but neither constructor assigns it, so it stays null until
    /// deserialization or a caller sets it.
    /// </summary>
    [JsonInclude]
    public string Id { get; set;}

    [JsonInclude]
    public string[]? AbsolutePanTiltPositionSpace { get; set; }

    [JsonInclude]
    public string[]? RelativePanTiltTranslationSpace { get; set; }

    [JsonInclude]
    public string[]? ContinuousPanTiltVelocitySpace { get; set; }

    [JsonInclude]
    public string[]? PanTiltSpeedSpace { get; set; }

    [JsonInclude]
    public string[]? AbsoluteZoomPositionSpace { get; set; }

    [JsonInclude]
    public string[]? RelativeZoomTranslationSpace { get; set; }

    [JsonInclude]
    public string[]? ContinuousZoomVelocitySpace { get; set; }

    [JsonInclude]
    public string[]? ZoomSpeedSpace { get; set; }
}
