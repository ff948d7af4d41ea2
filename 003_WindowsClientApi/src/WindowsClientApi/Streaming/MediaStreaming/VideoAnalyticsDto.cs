/*
 * Video analytics state of one camera: a Version number and whether analytics is enabled; it does
 * not derive from Dto, so it carries no server id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class VideoAnalyticsDto 
{
    public VideoAnalyticsDto(int cameraId, int version, bool isEnabled)
    {
        CameraId = cameraId;
        Version = version;
        IsEnabled = isEnabled;
    }

    public VideoAnalyticsDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public int Version { get; set; }

    [JsonInclude]
    public bool IsEnabled { get; set; }
}
