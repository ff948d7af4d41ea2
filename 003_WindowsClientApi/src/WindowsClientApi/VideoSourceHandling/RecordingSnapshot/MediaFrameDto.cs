using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

/// <summary>
/// Has no constructors. Data is a byte array, which the JSON serializer writes as a base64 string;
/// it stays null until set. The timestamp kind is not checked.
/// </summary>
[DtoAttribute]
public class MediaFrameDto : Dto
{
    /// <summary>
    ///     Frame major format, indicates how to parse the data
    /// </summary>
    [JsonInclude]
    public int MajorFormat { get; set; }

    /// <summary>
    ///     Frame has IsSyncPoint flag set
    /// </summary>
    [JsonInclude]
    public bool IsSyncPoint { get; set; }

    /// <summary>
    ///     Frame type. Changing the interpretation of the payload
    /// </summary>
    [JsonInclude]
    public int FrameType { get; set; }

    /// <summary>
    ///     Frame has PreRoll flag set
    /// </summary>
    [JsonInclude]
    public bool PreRoll { get; set; }

    /// <summary>
    ///     Timestamp of the frame
    /// </summary>
    [JsonInclude]
    public DateTime DateTime { get; set; }

    /// <summary>
    ///     Frame data (Depending on the major format option)
    /// </summary>
    [JsonInclude]
    public byte[] Data { get; set; }
}
