/*
 * Bundles two audio facts for a camera: whether it has a microphone, and its speaker support. The
 * value constructor sets both, and the parameterless one lets JSON deserialization fill the
 * properties afterwards.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.Streaming.MediaStreaming;

public class AudioCapabilitiesDto
{
    public AudioCapabilitiesDto(bool hasCameraMicrophone, SpeakerSupportDto speakerSupport)
    {
        HasCameraMicrophone = hasCameraMicrophone;
        SpeakerSupport = speakerSupport;
    }

    public AudioCapabilitiesDto()
    {
    }

    [JsonInclude]
    public bool HasCameraMicrophone { get; set; }

    [JsonInclude]
    public SpeakerSupportDto SpeakerSupport { get; set; }
}
