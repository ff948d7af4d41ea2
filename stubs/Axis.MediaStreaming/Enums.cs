// Stand-in for Axis.MediaStreaming's enums (the maker's media library, not available). Every spelling the callers
// use is declared; where two spellings name one thing, the second is an alias of the first. The numbers are this
// stand-in's own: recordings of the maker's products are not expected to load.
// MajorFormat.EventFrame is read only by MetadataFileWriter, where it opens a metadata file. MetadataSplitter hands that
// writer the same stream frames it hands MultipleFileWriter, which opens its files on the media-type frame that starts
// every stream and closes them on EndOfStream: so EventFrame is the media-type frame (AsfWriter's Event, which it
// skips, is a frame of its own), and EndOfStreamFrame, which closes the metadata file, is EndOfStream.
namespace Axis.MediaStreaming;

public enum MajorFormat
{
    None = 0,
    NoMediaFrame = None,
    MediaType = 1,
    Image = MediaType,
    Header = MediaType,
    EventFrame = MediaType,
    Video = 2,
    VIDEO = Video,
    Audio = 3,
    Metadata = 4,
    MetaData = Metadata,
    ApplicationData = 5,
    Event = 6,
    Text = 7,
    Timestamps = 8,
    Timestamp = Timestamps,
    Info = 9,
    TimeShift = 10,
    Ignore = 11,
    Error = 12,
    EndOfStream = 13,
    EndOfStreamFrame = EndOfStream,
}

public enum FrameType : byte
{
    Normal = 0,
    PFrame = Normal,
    SyncPoint = 1,
    IFrame = SyncPoint,
    MultiplexingStarted = 2,
}

public enum EndOfStreamDescription
{
    Undefined,
    Normal,
    NormalEnd,
    NoMoreData,
    Recording,
    Error,
    OpenError,
    ReadError,
    SoftLimitReached,
}

public enum DigitalSignatureResult
{
    NoSignature,
    Ok,
    Failed,
    Invalid = Failed,
}

public enum VideoEncoding
{
    Unknown = 0,
    None = 1,
    DefaultEncoding = 2,
    MJpeg = 3,
    Mjpeg = MJpeg,
    Jpeg = MJpeg,
    Mpeg4 = 4,
    Mpeg4Part2 = Mpeg4,
    H264 = 5,
    H265 = 6,
    Av1 = 7,
}

public enum AudioEncoding
{
    Unknown = 0,
    None = 1,
    NoAudio = 2,
    G711 = 3,
    Pcma = 4,
    Pcmu = 5,
    G726 = 6,
    Aac = 7,
    AacHbr = 8,
}

public enum DirectShowMediaSubtype
{
    JpegPicture,
    H264,
    Pcm,
    LinearPcm,
    G711,
    Ulaw,
}
