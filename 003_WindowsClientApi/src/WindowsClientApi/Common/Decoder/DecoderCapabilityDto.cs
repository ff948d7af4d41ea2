/*
 * Serializable description of what a decoder can handle: audio and video codecs, whether panes may
 * overlap, the MaxStreams and MaxVpuInstances limits, the resolution, the streaming protocols and
 * the IsMuschaDevice flag. The value constructor copies each argument straight into its property
 * without checks, so null arrays or a null resolution pass through unchanged. The parameterless
 * constructor leaves the arrays and the resolution null, the numbers zero and both flags false.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Common.Decoder;

[Dto]
public class DecoderCapabilityDto : Dto
{
    public DecoderCapabilityDto(
        int decoderId, 
        string[] audioCodecs, 
        VideoEncodingDto[] videoCodecs, 
        bool overlappingPanes,
        int maxStreams,
        int maxVpuInstances,
        NumericImageResolutionDto resolution,
        string[] streamingProtocols,
        bool isMuschaDevice)
    {
        DecoderId = decoderId;
        AudioCodecs = audioCodecs;
        VideoCodecs = videoCodecs;
        OverlappingPanes = overlappingPanes;
        MaxStreams = maxStreams;
        MaxVpuInstances = maxVpuInstances;
        Resolution = resolution;
        StreamingProtocols = streamingProtocols;
        IsMuschaDevice = isMuschaDevice;
    }

    public DecoderCapabilityDto()
    { }

    [JsonInclude]
    public int DecoderId { get; set; }

    [JsonInclude]
    public string[] AudioCodecs { get; set; } = null!;

    [JsonInclude]
    public VideoEncodingDto[] VideoCodecs { get; set; } = null!;

    [JsonInclude]
    public bool OverlappingPanes { get; set; }

    [JsonInclude]
    public int MaxStreams { get; set; }

    [JsonInclude]
    public int MaxVpuInstances { get; set; }

    [JsonInclude]
    public NumericImageResolutionDto Resolution { get; set; } = null!;

    [JsonInclude]
    public string[] StreamingProtocols { get; set; } = null!;

    [JsonInclude]
    public bool IsMuschaDevice { get; set; }
}
