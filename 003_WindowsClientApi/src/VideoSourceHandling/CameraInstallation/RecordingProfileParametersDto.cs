/*
 * Parameters for a camera's recording profiles on a server: a list of streaming profiles plus
 * optional average bitrate, audio, zip strength and zip profile settings. The server Guid goes to
 * the Dto base. Every optional argument has a default, so callers pass only what they need.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class RecordingProfileParametersDto : Dto
{
    public RecordingProfileParametersDto(
        Guid serverId,
        IReadOnlyList<StreamingProfileParametersDto> streamingProfiles,
        AverageBitrateParametersDto continuousRecordingAverageBitrate = null,
        bool? liveViewAudioEnabled = null,
        bool? recordingAudioEnabled = null,
        int? zipStrength = null,
        ZipStreamProfileName zipStreamProfileName = ZipStreamProfileName.None)
        : base(serverId)
    {
        // Example: new RecordingProfileParametersDto(id, profiles) leaves the bitrate, both audio
        // flags and ZipStrength null and sets ZipStreamProfileName to None. The nullable bools and
        // int keep null distinct from false or 0.
        StreamingProfiles = streamingProfiles;
        ContinuousRecordingAverageBitrate = continuousRecordingAverageBitrate;
        LiveViewAudioEnabled = liveViewAudioEnabled;
        RecordingAudioEnabled = recordingAudioEnabled;
        ZipStrength = zipStrength;
        ZipStreamProfileName = zipStreamProfileName;
    }

    public RecordingProfileParametersDto()
    {
    }

    /// <summary>
    /// The list argument is stored by reference, not copied, so later changes by the caller show
    /// here.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<StreamingProfileParametersDto> StreamingProfiles { get; set; }

    [JsonInclude]
    public AverageBitrateParametersDto ContinuousRecordingAverageBitrate { get; set; }

    [JsonInclude]
    public bool? LiveViewAudioEnabled { get; set; }

    [JsonInclude]
    public bool? RecordingAudioEnabled { get; set; }

    [JsonInclude]
    public int? ZipStrength { get; set; }

    [JsonInclude]
    public ZipStreamProfileName ZipStreamProfileName { get; set; }
}
