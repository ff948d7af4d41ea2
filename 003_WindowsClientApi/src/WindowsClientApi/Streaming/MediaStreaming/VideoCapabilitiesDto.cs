/*
 * Video capabilities of a device: average bitrate support with an optional maximum, ZipStream
 * support with the allowed profile names, and per-encoder capabilities keyed by string.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Streaming.MediaStreaming;

public class VideoCapabilitiesDto
{
    public VideoCapabilitiesDto(bool supportsAverageBitrate, int? maxAverageBitrate, bool supportsZipStream,
        IDictionary<string, VideoEncoderCapabilitiesDto> videoEncoderCapabilities, IReadOnlyList<ZipStreamProfileName> supportedZipStreamProfileNames)
    {
        SupportsAverageBitrate = supportsAverageBitrate;
        MaxAverageBitrate = maxAverageBitrate;
        SupportsZipStream = supportsZipStream;
        VideoEncoderCapabilities = videoEncoderCapabilities;
        SupportedZipStreamProfileNames = supportedZipStreamProfileNames;
    }

    public VideoCapabilitiesDto()
    {
    }

    [JsonInclude]
    public bool SupportsAverageBitrate { get; set; }

    /// <summary>
    /// A null MaxAverageBitrate means no maximum is given.
    /// </summary>
    [JsonInclude]
    public int? MaxAverageBitrate { get; set; }

    [JsonInclude]
    public bool SupportsZipStream { get; set; }

    /// <summary>
    /// Each value is a VideoEncoderCapabilitiesDto, which can be compared with another through
    /// IsIdentical.
    /// </summary>
    [JsonInclude]
    public IDictionary<string, VideoEncoderCapabilitiesDto> VideoEncoderCapabilities { get; set; }
    
    [JsonInclude]
    public IReadOnlyList<ZipStreamProfileName> SupportedZipStreamProfileNames { get; set; }
}
