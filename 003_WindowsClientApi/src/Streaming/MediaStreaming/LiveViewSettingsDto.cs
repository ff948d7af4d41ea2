/*
 * Per-camera live-view options: whether autotracking zones and objects are shown, a buffer
 * duration, and a version number. Unlike most types here, it does not derive from Dto, so it takes
 * no server id.
 */
using Axis.Core;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class LiveViewSettingsDto
{
    public LiveViewSettingsDto(int cameraId, int version, bool showAutotrackingZones, bool showAutotrackingObjects, int bufferDuration)
    {
        CameraId = cameraId;
        Version = version;
        ShowAutotrackingZones = showAutotrackingZones;
        ShowAutotrackingObjects = showAutotrackingObjects;
        BufferDuration = bufferDuration;
    }
    
    public LiveViewSettingsDto()
    { }
    
    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public int Version { get; set; }

    [JsonInclude]
    public bool ShowAutotrackingZones { get; set; }

    [JsonInclude]
    public bool ShowAutotrackingObjects { get; set; }

    [JsonInclude]
    public int BufferDuration { get; set; }
}
