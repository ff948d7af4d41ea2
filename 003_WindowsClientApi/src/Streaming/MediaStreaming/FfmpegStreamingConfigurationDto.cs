/*
 * Per-camera switch for ffmpeg streaming, with a version number carried alongside. The constructor
 * takes cameraId, isEnabled and then version, which differs from the order the properties are
 * declared in.
 */
using Axis.Core;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class FfmpegStreamingConfigurationDto : Dto
{
    public FfmpegStreamingConfigurationDto(int cameraId, bool isEnabled, int version)
    {
        CameraId = cameraId;
        IsEnabled = isEnabled;
        Version = version;
    }
    public FfmpegStreamingConfigurationDto()
    { }
    
    [JsonInclude]
    public int CameraId { get; set; }
    
    [JsonInclude]
    public int Version { get; set; }

    [JsonInclude]
    public bool IsEnabled { get; set; }
}
