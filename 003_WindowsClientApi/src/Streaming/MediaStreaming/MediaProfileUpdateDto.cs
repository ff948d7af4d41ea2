/*
 * Bundles a camera's streaming setup in one server-scoped object: media profiles keyed by quality
 * level, microphone and speaker choices, audio flags, video analytics, ffmpeg streaming, live-view
 * settings and the selected internal speaker. The full constructor passes serverId to the Dto base
 * and stores every other argument unchanged. The parameterless constructor leaves all properties
 * at their defaults.
 */
using Axis.Core;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class MediaProfileUpdateDto : Dto
{
    /// <summary>
    /// The microphone device, microphone audio source and speaker device ids are nullable, so each
    /// can be null rather than a number.
    /// </summary>
    public MediaProfileUpdateDto(Guid serverId, IDictionary<QualityLevel, CameraMediaProfileDto> mediaProfiles, int? microphoneDeviceId,
    int? microphoneAudioSource, 
    bool liveViewAudio, bool recordAudio, int? acsSpeakerDeviceId, VideoAnalyticsDto videoAnalytics,
    FfmpegStreamingConfigurationDto ffmpegStreamingConfiguration, LiveViewSettingsDto liveViewSettingsDto, SelectedInternalSpeakerDevice selectedInternalSpeakerDevice,
    IReadOnlyList<int> aamSpeakerIds = null)
        : base(serverId)
    {
        MediaProfiles = mediaProfiles;
        MicrophoneDeviceId = microphoneDeviceId;
        MicrophoneAudioSource = microphoneAudioSource;
        LiveViewAudio = liveViewAudio;
        RecordAudio = recordAudio;
        AcsSpeakerDeviceId = acsSpeakerDeviceId;
        VideoAnalytics = videoAnalytics;
        FfmpegStreamingConfiguration = ffmpegStreamingConfiguration;
        LiveViewSettingsDto = liveViewSettingsDto;
        SelectedInternalSpeakerDevice = selectedInternalSpeakerDevice;
        AamSpeakerIds = aamSpeakerIds;
    }

    public MediaProfileUpdateDto()
    { }

    /// <summary>
    /// A dictionary keyed by QualityLevel holds at most one profile per quality level.
    /// </summary>
    [JsonInclude]
    public IDictionary<QualityLevel, CameraMediaProfileDto> MediaProfiles { get; set; }
    [JsonInclude]
    public int? MicrophoneDeviceId { get; set; }
    [JsonInclude]
    public int? MicrophoneAudioSource { get; set; }
    [JsonInclude]
    public bool LiveViewAudio { get; set; }
    [JsonInclude]
    public bool RecordAudio { get; set; }
    [JsonInclude]
    public int? AcsSpeakerDeviceId { get; set; }
    [JsonInclude]
    public IReadOnlyList<int> AamSpeakerIds { get; set; }
    [JsonInclude]
    public VideoAnalyticsDto VideoAnalytics { get; set; }
    [JsonInclude]
    public FfmpegStreamingConfigurationDto FfmpegStreamingConfiguration { get; set; }
    /// <summary>
    /// The property name keeps the Dto suffix of its type, so it is serialized under that name.
    /// </summary>
    [JsonInclude]
    public LiveViewSettingsDto LiveViewSettingsDto { get; set; }
    [JsonInclude]
    public SelectedInternalSpeakerDevice SelectedInternalSpeakerDevice { get; set; }
}
