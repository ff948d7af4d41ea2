using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class RecordingDto : Dto
{
    /// <summary>
    /// Chains to the checked constructor. All three times are taken from UtcNow, so the UTC checks
    /// pass; since UtcNow is read three times, the values may differ slightly.
    /// </summary>
    public RecordingDto() : this(-1,
                                 new MinimalCameraDto(),
                                 VideoEncodingDto.H264,
                                 false,
                                 0,
                                 new RuleInfoDto(null, null, RuleType.Customizable, string.Empty),
                                 string.Empty,
                                 DateTime.UtcNow,
                                 DateTime.UtcNow,
                                 DateTime.UtcNow,
                                 false,
                                 false)
    {
    }

    public RecordingDto(int sequenceId,
                        MinimalCameraDto camera,
                        VideoEncodingDto videoEncoding,
                        bool hasAudio,
                        double targetFrameRate,
                        RuleInfoDto ruleInfo,
                        string ruleName,
                        DateTime startTime,
                        DateTime stopTime,
                        DateTime triggerTime,
                        bool isOngoing,
                        bool hasMetadata)
    {
        // All three times must be UTC; a Local or Unspecified kind fails these checks.
        Parameter.Requires(startTime.Kind == DateTimeKind.Utc);
        Parameter.Requires(stopTime.Kind == DateTimeKind.Utc);
        Parameter.Requires(triggerTime.Kind == DateTimeKind.Utc);

        // VideoCompression is not a constructor argument and stays 0 unless set later.
        SequenceId = sequenceId;
        Camera = camera;
        VideoEncoding = videoEncoding;
        HasAudio = hasAudio;
        TargetFrameRate = targetFrameRate;
        RuleInfo = ruleInfo;
        RuleName = ruleName;
        StartTime = startTime;
        StopTime = stopTime;
        TriggerTime = triggerTime;
        IsOngoing = isOngoing;
        HasMetadata = hasMetadata;
    }

    /// <summary>
    ///     Id for this recording. Valid during one connection towards one VMS installation
    /// </summary>
    [JsonInclude]
    public int SequenceId { get; set; }

    /// <summary>
    ///     The camera that that has been recorded
    /// </summary>
    [JsonInclude]
    public MinimalCameraDto Camera { get; set; }

    /// <summary>
    ///     The encoding used for compression of video
    /// </summary>
    [JsonInclude]
    public VideoEncodingDto VideoEncoding { get; set; }

    /// <summary>
    ///     Flag set if recording has an associated audio stream (DEPRECATED: Use Camera.CameraMediaAllocation to check for audio)
    /// </summary>
    [JsonInclude]
    public bool HasAudio { get; set; }

    /// <summary>
    ///     Target frame rate for the recording
    /// </summary>
    [JsonInclude]
    public double TargetFrameRate { get; set; }

    /// <summary>
    ///     Quality setting used when recording video. A high value means lower quality but effective storage and vice versa.
    /// </summary>
    [JsonInclude]
    public int VideoCompression { get; set; }

    /// <summary>
    /// Rules are serialized by property name; the setters do not repeat the UTC checks.
    /// </summary>
    [JsonInclude]
    public RuleInfoDto RuleInfo { get; set; }

    [JsonInclude]
    public string RuleName { get; set; }

    /// <summary>
    ///     The time the Recording started
    /// </summary>
    [JsonInclude]
    public DateTime StartTime { get; set; }

    /// <summary>
    /// Must be UTC when passed to the constructor; assigning it directly skips that check.
    /// </summary>
    [JsonInclude]
    public DateTime StopTime { get; set; }

    /// <summary>
    ///     The time when the recording was triggered. May be before StartTime if there is any pre-trigger content
    /// </summary>
    [JsonInclude]
    public DateTime TriggerTime { get; set; }

    /// <summary>
    ///     Flag set if the Recording is still ongoing, i.e. no end time available
    /// </summary>
    [JsonInclude]
    public bool IsOngoing { get; set; }

    /// <summary>
    ///     Flag set if any metadata is available for the Recording.
    /// </summary>
    [JsonInclude]
    public bool HasMetadata { get; set; }
}
