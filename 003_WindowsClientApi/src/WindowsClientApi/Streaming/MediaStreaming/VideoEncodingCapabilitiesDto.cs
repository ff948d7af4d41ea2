/*
 * What one encoding supports: a list of resolutions, a maximum frame rate and whether it prevents
 * audio. IsIdentical, used by VideoEncoderCapabilitiesDto, checks resolutions and frame rate;
 * PreventsAudio takes no part in the comparison.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class VideoEncodingCapabilitiesDto
{
    public VideoEncodingCapabilitiesDto(IReadOnlyList<ImageResolutionDto> resolutions, int maxFrameRate, bool preventsAudio)
    {
        Resolutions = resolutions;
        MaxFrameRate = maxFrameRate;
        PreventsAudio = preventsAudio;
    }

    public VideoEncodingCapabilitiesDto()
    {
    }

    [JsonInclude]
    public IReadOnlyList<ImageResolutionDto> Resolutions { get; set; }

    [JsonInclude]
    public int MaxFrameRate { get; set; }

    [JsonInclude]
    public bool PreventsAudio { get; set; }

    public override string ToString()
    {
        // Resolutions are joined with commas using their ToString, and the invariant culture
        // formats the numbers, e.g. "Resolutions: A,B; MaxFrameRate: 30; PreventsAudio: False".
        return string.Format(CultureInfo.InvariantCulture, "Resolutions: " + string.Join(",", Resolutions) + "; MaxFrameRate: {0}; PreventsAudio: {1}", MaxFrameRate, PreventsAudio);
    }

    public bool IsIdentical(VideoEncodingCapabilitiesDto other)
    {
        return HasIdenticalResolutions(other) && HasIdenticalMaxFrameRate(other);
    }

    private bool HasIdenticalMaxFrameRate(VideoEncodingCapabilitiesDto other)
    {
        return MaxFrameRate == other.MaxFrameRate;
    }

    private bool HasIdenticalResolutions(VideoEncodingCapabilitiesDto other)
    {
        var ourResolutions = Resolutions.ToList();
        var otherResolutions = other.Resolutions.ToList();

        if (ourResolutions.Count != otherResolutions.Count)
        {
            return false;
        }

        // Resolutions are compared by position with Equals, so the same entries in another order
        // count as different; for example, [A,B] against [B,A] fails at index 0.
        return !ourResolutions.Where((t, i) => !t.Equals(otherResolutions[i])).Any();
    }
}
