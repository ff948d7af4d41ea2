/*
 * Describes a video track by encoding, resolution and optional frame rate, and defines value
 * equality over those three fields so tracks can be compared and used as hash keys.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class VideoTrackDto : Dto
{
    public VideoTrackDto(VideoEncodingDto encoding, NumericImageResolutionDto resolution, double? frameRate)
    {
        Encoding = encoding;
        Resolution = resolution;
        FrameRate = frameRate;
    }

    public VideoTrackDto()
    {
    }

    /// <summary>
    ///     VideoEncoding of the video
    /// </summary>
    [JsonInclude]
    public VideoEncodingDto Encoding { get; set; }

    /// <summary>
    ///     Resolution of the video
    /// </summary>
    [JsonInclude]
    public NumericImageResolutionDto Resolution { get; set; }

    /// <summary>
    ///     Frame-rate of the video
    /// </summary>
    [JsonInclude]
    public double? FrameRate { get; set; }

    public override int GetHashCode()
    {
        // Hashes the same three fields that Equals compares. Equal tracks therefore hash alike,
        // provided that the resolution type's hash agrees with its Equals.
        return HashCode.Combine(Encoding, Resolution, FrameRate);
    }

    public override bool Equals(object obj)
    {
        if (obj is not VideoTrackDto otherDto)
        {
            return false;
        }

        // FrameRate uses lifted nullable equality: two null rates match, while null and 0.0 do
        // not.
        return Encoding == otherDto.Encoding
            && Resolution.Equals(otherDto.Resolution)
            && FrameRate == otherDto.FrameRate;
    }
}
