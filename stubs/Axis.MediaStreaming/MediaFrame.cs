// Stand-in for Axis.MediaStreaming.MediaFrame (the maker's media library, not available): one frame of a stream.
// The third constructor argument is the pre-roll flag: the positional callers pass a frame's PreRoll
// (MediaFrameEncryptionFilter, LiveTimeAdjustmentFilter, MediaFrameTranscodingFilter, MediaFrameDecryptionFilter)
// or true for buffered pre-roll frames (PreRollBuffer), and PreRoll is the property read back. It keeps the name
// isEndOfData because the two callers that name it (MediaFileFormatHandler, MetadataFileFormatHandler) write
// `isEndOfData: false`, which reads the same under either meaning; end of stream is its own major format.
// Two frames are equal when they carry the same content (major format, frame type and data): the callers compare
// media-type frames this way ("media type ... has different content than ...").
namespace Axis.MediaStreaming;

public class MediaFrame : IEquatable<MediaFrame>
{
    public MediaFrame(MajorFormat majorFormat, FrameType frameType, bool isEndOfData, DateTime time, byte[] data)
        : this(majorFormat, frameType, isEndOfData, time, new DataSpan(data))
    {
    }

    public MediaFrame(
        MajorFormat majorFormat,
        FrameType frameType,
        bool isEndOfData,
        DateTime time,
        byte[] data,
        DigitalSignatureResult digitalSignatureValidity)
        : this(majorFormat, frameType, isEndOfData, time, new DataSpan(data))
    {
        DigitalSignatureValidity = digitalSignatureValidity;
    }

    public MediaFrame(MajorFormat majorFormat, FrameType frameType, bool isEndOfData, DateTime time, DataSpan data)
    {
        MajorFormat = majorFormat;
        FrameType = frameType;
        PreRoll = isEndOfData;
        StartTime = time;
        Data = data ?? throw new ArgumentNullException(nameof(data));
    }

    public MajorFormat MajorFormat { get; }

    public FrameType FrameType { get; }

    public bool IsSyncPoint => FrameType == FrameType.SyncPoint;

    public bool PreRoll { get; }

    public DateTime StartTime { get; }

    public DataSpan Data { get; }

    public DigitalSignatureResult DigitalSignatureValidity { get; } = DigitalSignatureResult.NoSignature;

    public byte[] GetData() => Data.ToByteArray();

    /// <summary>An end-of-stream frame; its data holds the description as a 32-bit value.</summary>
    public static MediaFrame CreateEndOfStreamFrame(EndOfStreamDescription description = EndOfStreamDescription.Undefined)
    {
        return new MediaFrame(MajorFormat.EndOfStream, FrameType.Normal, false, DateTime.UtcNow, BitConverter.GetBytes((int)description));
    }

    public bool Equals(MediaFrame? other)
    {
        return other is not null
            && MajorFormat == other.MajorFormat
            && FrameType == other.FrameType
            && Data.ToByteArraySpan().ContentEquals(other.Data.ToByteArraySpan());
    }

    public override bool Equals(object? obj) => Equals(obj as MediaFrame);

    public override int GetHashCode() => HashCode.Combine(MajorFormat, FrameType, Data.Length);

    public override string ToString() => $"{MajorFormat} {FrameType} {StartTime:O} ({Data.Length} bytes)";
}
