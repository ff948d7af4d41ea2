/*
 * Carries one camera media profile as a JSON-serializable value: the profile id and version, the
 * owning camera, a video profile, an encoder token and a stream parameter string. It can be filled
 * through the full constructor, or through the parameterless one plus setters, which
 * System.Text.Json can use. With derives a modified copy.
 */
using Axis.Core;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class CameraMediaProfileDto
{
    public CameraMediaProfileDto(int mediaProfileId, int mediaProfileVersion, int cameraId, VideoProfileDto videoProfile, string videoEncoderToken, string streamParameters)
    {
        MediaProfileId = mediaProfileId;
        MediaProfileVersion = mediaProfileVersion;
        CameraId = cameraId;
        VideoProfile = videoProfile;
        VideoEncoderToken = videoEncoderToken;
        StreamParameters = streamParameters;
    }
    
    public CameraMediaProfileDto()
    { }
    
    [JsonInclude]
    public int MediaProfileId { get; set; }

    [JsonInclude]
    public int MediaProfileVersion { get; set; }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public VideoProfileDto VideoProfile { get; set; }

    [JsonInclude]
    public string VideoEncoderToken { get; set; }
    [JsonInclude]
    public string StreamParameters { get; set; }

    /// <summary>
    /// Returns a new instance and leaves this one unchanged. Each field comes from its argument's
    /// Or call, with the current property value passed as the alternative.
    /// </summary>
    public CameraMediaProfileDto With(With<int> mediaProfileId = default, With<int> mediaProfileVersion = default, With<int> cameraId = default, With<VideoProfileDto> videoProfile  = default, With<string> videoEncoderToken = default, With<string> streamParameters = default) 
        => new(
            mediaProfileId.Or(MediaProfileId),
            mediaProfileVersion.Or(MediaProfileVersion),
            cameraId.Or(CameraId),
            videoProfile.Or(VideoProfile),
            videoEncoderToken.Or(VideoEncoderToken),
            streamParameters.Or(StreamParameters));

}
