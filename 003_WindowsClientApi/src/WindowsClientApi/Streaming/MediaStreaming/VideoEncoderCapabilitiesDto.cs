/*
 * Capabilities of one video encoder, named by token and name, with per-encoding capabilities held
 * in a dictionary. IsIdentical compares only that dictionary: both sides must have the same key
 * set, and then each pair of values must match under VideoEncodingCapabilitiesDto.IsIdentical.
 * Token and name are ignored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class VideoEncoderCapabilitiesDto
{
    /// <summary>
    /// Shared empty instance; since Equals is not overridden, ToString recognizes only this exact
    /// object as empty.
    /// </summary>
    public static readonly VideoEncoderCapabilitiesDto Empty = new(string.Empty, string.Empty, null);

    public VideoEncoderCapabilitiesDto(string videoEncoderToken, string videoEncoderName,
        IDictionary<VideoEncodingDto, VideoEncodingCapabilitiesDto> encodingCapabilities)
    {
        VideoEncoderToken = videoEncoderToken;
        VideoEncoderName = videoEncoderName;
        VideoEncodingCapabilities = encodingCapabilities;
    }

    public VideoEncoderCapabilitiesDto()
    {
    }

    [JsonInclude]
    public string VideoEncoderToken { get; set; }

    [JsonInclude]
    public string VideoEncoderName { get; set; }

    [JsonInclude]
    public IDictionary<VideoEncodingDto, VideoEncodingCapabilitiesDto> VideoEncodingCapabilities { get; set; }

    public bool IsIdentical(VideoEncoderCapabilitiesDto other)
    {
        return other != null && HasIdenticalVideoEncodingCapabilities(other);
    }

    public override string ToString()
    {
        // Example: name "Main" and token "t1" give "Main (t1)".
        return Equals(Empty) ? string.Empty : $"{VideoEncoderName} ({VideoEncoderToken})";
    }

    private bool HasIdenticalVideoEncodingCapabilities(VideoEncoderCapabilitiesDto other)
    {
        if (!HasIdenticalVideoEncodingSupport(other))
        {
            return false;
        }

        var encodings = VideoEncodingCapabilities.Keys;

        foreach (var encoding in encodings)
        {
            var ourSupport = VideoEncodingCapabilities[encoding];
            // The key is known to exist here, because the key sets were matched before the loop.
            var otherSupport = other.VideoEncodingCapabilities[encoding];

            if (!ourSupport.IsIdentical(otherSupport))
            {
                return false;
            }
        }

        return true;
    }

    private bool HasIdenticalVideoEncodingSupport(VideoEncoderCapabilitiesDto other)
    {
        // A null dictionary on either side makes the encoders count as different, even when both
        // are null.
        if (VideoEncodingCapabilities == null || other.VideoEncodingCapabilities == null)
        {
            return false;
        }

        var ourCapabilities = VideoEncodingCapabilities.Keys;
        var otherCapabilities = other.VideoEncodingCapabilities.Keys;

        if (ourCapabilities.Count != otherCapabilities.Count)
        {
            return false;
        }

        // With equal counts and unique dictionary keys, finding every one of our keys in theirs
        // means the key sets are equal.
        return ourCapabilities.All(otherCapabilities.Contains);
    }
}
