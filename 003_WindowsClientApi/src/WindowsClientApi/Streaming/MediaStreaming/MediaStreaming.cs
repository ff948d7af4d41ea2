using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

/// <summary>
/// NotSet is declared last, so default(ModeDto) is LiveView, not NotSet.
/// </summary>
public enum ModeDto
{
    LiveView,
    Playback,
    NotSet
}

/// <summary>
/// The speed and video quality vary depending on the quality level.
/// The low quality level uses the least amount of bandwidth, because of this it tend to be less bit rate demanding.
/// The high quality level is the most bandwidth hungry.
/// </summary>
public enum QualityLevel
{
    /// <summary>
    /// Is not decided what the profile is used for.
    /// This is should not be used when getting or setting a configuration.
    /// </summary>
    Undefined,
    High,
    Medium,
    /// <summary>
    /// Values are not ordered by quality: High is 1 and Low is 4, with ExternalRecording in
    /// between. Never compare levels numerically.
    /// </summary>
    ExternalRecording,
    Low
}

/// <summary>
/// Several values map to more than one pixel size, per the notes below, so a size cannot be derived
/// from the value alone.
/// </summary>
public enum TextImageResolutionTypeDto
{
    QCif, /* 176 x 144 OR 160 x 120 */
    Cif, /* 352 x 288 OR 480 x 360/320 x 240 */
    TwoCif, /* 704 x 288 */
    TwoCifExp, /* 704 x 480 expanded, 704 x 576/720 x 288 */
    FourCif, /* 704 x 576 OR 720 x 480 */
    D1 /* 720 x 480 */
}

public enum VideoEncodingDto
{
    Mjpeg,
    Mpeg4,
    H264,
    H265,
    /// <summary>
    /// Unknown sits between H265 and Av1, so Av1 is 5, and the default value is Mjpeg, not Unknown.
    /// </summary>
    Unknown,
    Av1
}

public enum AudioEncodingDto
{
    /// <summary>
    /// Zero, so an unset encoding reads as Undefined.
    /// </summary>
    Undefined,
    G711,
    G726,
    Aac
}

/// <summary>
/// A min and max for each of three colour axes. It serves both font and background colour when the
/// mode is ColorspaceRange.
/// </summary>
[Serializable]
public sealed class OsdColorSpaceRange
{
    public double XMin { get; set; }

    public double XMax { get; set; }

    public double YMin { get; set; }

    public double YMax { get; set; }

    public double ZMin { get; set; }

    public double ZMax { get; set; }
}

public enum OsdColorModeDto
{
    /// <summary>
    /// Zero, so an unset mode is None.
    /// </summary>
    None,
    ColorList,
    ColorspaceRange
}

public enum OsdTextTypeDto
{
    Plain,
    Date,
    Time,
    DateAndTime,
    Unknown
}

/// <summary>
/// FontSize and the colour modes are value types and cannot be null, so the Specified flags record
/// whether each was set. The colour mode decides whether the list value or the colorspace range
/// applies.
/// </summary>
[Serializable]
public sealed class OsdTextConfiguration
{
    public OsdTextTypeDto Type { get; set; }
    public string DateFormat { get; set; }
    public string TimeFormat { get; set; }
    public bool FontSizeSpecified { get; set; }
    public double FontSize { get; set; }
    public string PlainText { get; set; }
    public bool FontColorSpecified { get; set; }
    public OsdColorModeDto FontColorMode { get; set; }
    public string ColorListValue { get; set; }
    public OsdColorSpaceRange ColorspaceRangeValue { get; set; }
    public bool BackgroundColorSpecified { get; set; }
    public OsdColorModeDto BackgroundColorMode { get; set; }
    public string BackgroundColorListValue { get; set; }
    public OsdColorSpaceRange BackgroundColorspaceRangeValue { get; set; }
}

[Serializable]
public sealed class OsdImageConfiguration
{
    public string ImgPath { get; set; }
}

/// <summary>
/// EnumMember with no Value serializes each member by its name, so renaming a member changes the
/// data contract.
/// </summary>
public enum OsdTypeDto
{
    [EnumMember]
    Text,

    [EnumMember]
    Image,

    [EnumMember]
    Extended
}

public enum RemovableOverlayMode
{
    /// <summary>
    /// Zero, so an unset mode is Off.
    /// </summary>
    Off,
    OverlayInBaseLayer,
    OverlayInSecondLayer
}

[Serializable]
public sealed class VideoEncoderConfigurationDto
{
    public string Token { get; set; }

    public string Name { get; set; }

    public Guid ProfileId { get; set; }

    public string ProfileName { get; set; }

    public int UseCount { get; set; }

    public VideoEncodingDto Encoding { get; set; }

    public int ResolutionWidth { get; set; }

    public int ResolutionHeight { get; set; }

    public double Quality { get; set; }

    public double RateControlFrameRateLimit { get; set; }

    public int RateControlBitRateLimit { get; set; }
}

[Serializable]
public sealed class AudioEncoderConfigurationDto
{
    public string Token { get; set; }

    public string Name { get; set; }

    public Guid ProfileId { get; set; }

    public string ProfileName { get; set; }

    public int UseCount { get; set; }

    public AudioEncodingDto Encoding { get; set; }

    public int BitRate { get; set; }

    public int SampleRate { get; set; }
}

/// <summary>
/// Ok is zero, so a status that was never assigned reads as success.
/// </summary>
public enum PreparedStreamStatusDto
{
    /// <summary>
    /// The status indicating prepare command was successful.
    /// </summary>
    Ok,

    /// <summary>
    /// General failure to prepare for streaming. Consult the logs for details.
    /// </summary>
    UnknownError,

    /// <summary>
    /// The user was not authorized to prepare for streaming. Consult the logs for details.
    /// </summary>
    AuthorizationFailed,

    /// <summary>
    /// A streaming prepare command started for a recording that was not found on the Server.
    /// It is possible that the given recording was removed as a side effect of other method calls to the server. Or if we
    /// are running in editor mode, it is possible that the user simply have made a wrong selection.
    /// </summary>
    RecordingNotFound,

    /// <summary>
    /// A streaming prepare command started for a video channel that was not found on the Server.
    /// It is possible that the given camera has been removed as a side effect of other method calls to the server. Or if we
    /// are running in editor mode, it is possible that the user simply have made a wrong selection.
    /// </summary>
    CameraNotFound,

    /// <summary>
    /// A prepare stream command was given with video channel where stream is disabled.
    /// </summary>
    CameraDisabled,

    /// <summary>
    /// A WaitForPreparedCommand had to wait far too long for another command to prepare a stream. Or the other command took
    /// too long time.
    /// </summary>
    RequestPending,

    /// <summary>
    /// WaitForPrepared command sent without a prepare command first.
    /// </summary>
    NoRequestSent,

    /// <summary>
    /// The recording server is in maintenance mode and cannot stream the requested channel
    /// </summary>
    IsInMaintenance,

    /// <summary>
    /// The channel is not licensed for the requested stream. E.g. a private fisheye stream live stream requested where the channel only has a public fisheye stream license.
    /// If the license is bade on a dewarping source/stream then the error is also given if the resolution of the dewarped stream differs. Note that private DewarpResolutions are not possible for a public streams.
    /// </summary>
    VideoChannelNotLicensed,

    /// <summary>
    /// No profiles or media url configured in the camera driver, or if recorded streaming is implemented in the driver none is configured there either.
    /// </summary>
    VideoProfilesInconsistent
}

/// <summary>
/// Can be used to define how we want to adapt the data the will be sent for export
/// </summary>
public enum ZipStreamProfileName
{
    /// <summary>Ignore this parameter.</summary>
    None,

    /// <summary> Export data is used for classic viewing where both file size and quality is considered.</summary>
    Classic,

    /// <summary>Export data is used for storage where no compromises should be done to quality.</summary>
    Storage
}

/// <summary>
/// A value indicating what type of export to do.
/// This description is copied from the NVR where using ZipStreamProfile is very complex and not very self explanatory.
/// </summary>
public enum ZipStreamStrength
{
    /// <summary>Ignore this parameter.</summary>
    Undefined = -1,

    /// <summary>
    /// Do not manipulate the exported video. Export as-is.
    /// </summary>
    Default = 0,

    /// <summary>
    /// Export without zipping.
    /// </summary>
    Off,

    /// <summary>
    /// Perform HQ zip
    /// </summary>
    Low,

    /// <summary>
    /// Default setting.
    /// </summary>
    Medium,

    /// <summary>
    /// Perfrom less bandwith hungry zipping. Trade performance for quality.
    /// </summary>
    High,

    /// <summary>
    /// Perform extreme zipping. This is new in version 5.
    /// </summary>
    Higher,

    /// <summary>
    /// Perform extreme zipping. This is new in version 6.
    /// </summary>
    Extreme
}

/// <summary>
/// On is zero and therefore the default value.
/// </summary>
public enum RecordingMethodChangeType
{
    On,

    Off,

    TurnedOn,

    TurnedOff
}
