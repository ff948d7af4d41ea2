/*
 * A video stream profile: encoding, frame rate, resolution, compression, ZipStream strength and
 * profile name, and removable overlay mode. With returns a changed copy and leaves this profile as
 * it is.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class VideoProfileDto
{
    public VideoProfileDto(VideoEncodingDto encoding, int frameRate, ImageResolutionDto resolution, int compression, ZipStreamStrength zipStreamStrength, ZipStreamProfileName zipstreamProfileName, RemovableOverlayMode removableOverlayMode)
    {
        Encoding = encoding;
        FrameRate = frameRate;
        Resolution = resolution;
        Compression = compression;
        ZipStreamStrength = zipStreamStrength;
        ZipstreamProfileName = zipstreamProfileName;
        RemovableOverlayMode = removableOverlayMode;
    }

    public VideoProfileDto()
    {
    }

    [JsonInclude]
    public VideoEncodingDto Encoding { get; set; }

    [JsonInclude]
    public int FrameRate { get; set; }

    /// <summary>
    /// Can hold any ImageResolutionDto, such as a TextImageResolutionDto.
    /// </summary>
    [JsonInclude]
    public ImageResolutionDto Resolution { get; set; }

    [JsonInclude]
    public int Compression { get; set; }
    
    [JsonInclude]
    public ZipStreamStrength ZipStreamStrength { get; set; }

    [JsonInclude]
    public ZipStreamProfileName ZipstreamProfileName { get; set; }

    [JsonInclude]
    public RemovableOverlayMode RemovableOverlayMode { get; set; }

    /// <summary>
    /// Unlike the With&lt;T&gt; copies elsewhere, this one takes nullable arguments, and a null
    /// keeps the current value through ??. As a result, no field can be set to null through it:
    /// passing a null resolution keeps the old one. Example: With(frameRate: 15) copies everything
    /// and sets FrameRate to 15.
    /// </summary>
    public VideoProfileDto With(VideoEncodingDto? encoding = null, int? frameRate = null, ImageResolutionDto resolution = null, int? compression = null, ZipStreamStrength? zipStreamStrength = null, ZipStreamProfileName? zipstreamProfileName = null, RemovableOverlayMode? removableOverlayMode = null)
    {
        return new VideoProfileDto(encoding ?? Encoding,
            frameRate ?? FrameRate,
            resolution ?? Resolution,
            compression ?? Compression,
            zipStreamStrength ?? ZipStreamStrength,
            zipstreamProfileName ?? ZipstreamProfileName,
            removableOverlayMode ?? RemovableOverlayMode);
    }
}
