// Stand-in for Axis.MediaStreaming's media-type service (the maker's media library, not available): it reads and
// writes the payload of media-type frames. That payload is this stand-in's own encoding, all integers little-endian:
//   int32 count, then per media type:
//   int32 major format, int32 DirectShow subtype, then
//     video: int32 encoding, int32 width, int32 height, double frame rate (NaN: unknown), int32 aspect x, int32 aspect y,
//            int32 count of sequence-header NAL units (H.264 SPS/PPS, without start codes), each as int32 length + bytes;
//     audio: int32 encoding, int32 sample rate, int32 channels;
//     other formats: nothing more.
using Axis.MediaStreaming.Codecs.H264;
using Axis.MediaStreaming.MediaExceptions;

namespace Axis.MediaStreaming;

public class AxisMediaType
{
    internal AxisMediaType(MajorFormat majorFormat, DirectShowMediaSubtype subtype)
    {
        MajorFormat = majorFormat;
        Subtype = subtype;
    }

    public MajorFormat MajorFormat { get; }

    internal DirectShowMediaSubtype Subtype { get; init; }

    internal VideoEncoding VideoEncoding { get; init; }

    internal Resolution Resolution { get; init; } = new(0, 0);

    internal double? FrameRate { get; init; }

    internal AspectRatio PictureAspectRatio { get; init; } = new(1, 1);

    internal IReadOnlyList<byte[]> SequenceHeader { get; init; } = [];

    internal AudioEncoding AudioEncoding { get; init; }

    internal int SampleRate { get; init; }

    internal int Channels { get; init; }

    public override string ToString() => $"{MajorFormat} {Subtype}";
}

public interface IAxisMediaTypeService
{
    IReadOnlyList<AxisMediaType> GetMediaTypes(MediaFrame mediaTypeFrame);

    IReadOnlyList<AxisMediaType> GetMediaTypes(IReadOnlyList<byte> mediaTypeData);

    MediaInformation GetMediaInformation(MediaFrame mediaTypeFrame);

    VideoInformation? TryGetVideoInformation(IReadOnlyList<AxisMediaType> mediaTypes);

    AudioInformation? TryGetAudioInformation(IReadOnlyList<AxisMediaType> mediaTypes);

    ApplicationDataInformation? TryGetApplicationDataInformation(IReadOnlyList<AxisMediaType> mediaTypes);

    AxisMediaType? TryGetVideoType(IReadOnlyList<AxisMediaType> mediaTypes);

    AxisMediaType? TryGetAudioType(IReadOnlyList<AxisMediaType> mediaTypes);

    VideoInformation GetVideoInformation(AxisMediaType videoType);

    AxisMediaType CreateMjpegVideoTypeWithPictureAspectRatio(Resolution resolution, AspectRatio pictureAspectRatio, double? frameRate);

    AxisMediaType CreateH264VideoType(IReadOnlyList<DataSpan> nalUnits, double? frameRate, DirectShowMediaSubtype directShowMediaSubtype, AspectRatio pictureAspectRatio);

    AxisMediaType GetVideoTypeWithRepairedSequenceHeader(AxisMediaType videoType);

    MediaFrame CreateMediaTypeFrame(AxisMediaType mediaType);

    MediaFrame CreateMediaTypeFrame(IEnumerable<AxisMediaType> mediaTypes);
}

public class AxisMediaTypeService : IAxisMediaTypeService
{
    public IReadOnlyList<AxisMediaType> GetMediaTypes(MediaFrame mediaTypeFrame)
    {
        if (mediaTypeFrame.MajorFormat != MajorFormat.MediaType)
        {
            throw new GeneralMediaException($"Not a media-type frame: {mediaTypeFrame}");
        }

        return GetMediaTypes(mediaTypeFrame.GetData());
    }

    public IReadOnlyList<AxisMediaType> GetMediaTypes(IReadOnlyList<byte> mediaTypeData)
    {
        try
        {
            using var reader = new BinaryReader(new MemoryStream(mediaTypeData as byte[] ?? mediaTypeData.ToArray()));
            var count = reader.ReadInt32();
            var types = new List<AxisMediaType>();
            while (types.Count < count)
            {
                types.Add(ReadMediaType(reader));
            }

            return types;
        }
        catch (Exception e) when (e is IOException or ArgumentException)
        {
            throw new ParseMediaException("Invalid media-type data.", e);
        }
    }

    public MediaInformation GetMediaInformation(MediaFrame mediaTypeFrame)
    {
        var mediaTypes = GetMediaTypes(mediaTypeFrame);
        return new MediaInformation(TryGetVideoInformation(mediaTypes), TryGetAudioInformation(mediaTypes));
    }

    public VideoInformation? TryGetVideoInformation(IReadOnlyList<AxisMediaType> mediaTypes) =>
        TryGetVideoType(mediaTypes) is { } videoType ? GetVideoInformation(videoType) : null;

    public AudioInformation? TryGetAudioInformation(IReadOnlyList<AxisMediaType> mediaTypes) =>
        TryGetAudioType(mediaTypes) is { } audioType ? new AudioInformation(audioType.AudioEncoding, audioType.SampleRate, audioType.Channels) : null;

    public ApplicationDataInformation? TryGetApplicationDataInformation(IReadOnlyList<AxisMediaType> mediaTypes) =>
        mediaTypes.Any(t => t.MajorFormat == MajorFormat.ApplicationData) ? new ApplicationDataInformation() : null;

    public AxisMediaType? TryGetVideoType(IReadOnlyList<AxisMediaType> mediaTypes) => mediaTypes.FirstOrDefault(t => t.MajorFormat == MajorFormat.Video);

    public AxisMediaType? TryGetAudioType(IReadOnlyList<AxisMediaType> mediaTypes) => mediaTypes.FirstOrDefault(t => t.MajorFormat == MajorFormat.Audio);

    public VideoInformation GetVideoInformation(AxisMediaType videoType)
    {
        if (videoType.MajorFormat != MajorFormat.Video)
        {
            throw new ArgumentException($"Not a video type: {videoType}", nameof(videoType));
        }

        return new VideoInformation(videoType.VideoEncoding, videoType.Resolution, videoType.FrameRate, videoType.PictureAspectRatio, videoType.Subtype);
    }

    public AxisMediaType CreateMjpegVideoTypeWithPictureAspectRatio(Resolution resolution, AspectRatio pictureAspectRatio, double? frameRate) =>
        new(MajorFormat.Video, DirectShowMediaSubtype.JpegPicture)
        {
            VideoEncoding = VideoEncoding.MJpeg,
            Resolution = resolution,
            FrameRate = frameRate,
            PictureAspectRatio = pictureAspectRatio,
        };

    public AxisMediaType CreateH264VideoType(IReadOnlyList<DataSpan> nalUnits, double? frameRate, DirectShowMediaSubtype directShowMediaSubtype, AspectRatio pictureAspectRatio)
    {
        var sequenceHeader = GetParameterSets(nalUnits.Select(u => u.ToByteArray()));
        return new AxisMediaType(MajorFormat.Video, directShowMediaSubtype)
        {
            VideoEncoding = VideoEncoding.H264,
            Resolution = GetResolution(sequenceHeader),
            FrameRate = frameRate,
            PictureAspectRatio = pictureAspectRatio,
            SequenceHeader = sequenceHeader,
        };
    }

    /// <summary>
    /// The type with a sequence header of only its SPS and PPS NAL units, SPS first, each once, and the resolution
    /// the SPS gives. A header written as an Annex B byte stream is split into its NAL units.
    /// </summary>
    public AxisMediaType GetVideoTypeWithRepairedSequenceHeader(AxisMediaType videoType)
    {
        if (videoType.VideoEncoding != VideoEncoding.H264)
        {
            return videoType;
        }

        var nalUnits = videoType.SequenceHeader.SelectMany(SplitAnnexB);
        var sequenceHeader = GetParameterSets(nalUnits);
        return new AxisMediaType(MajorFormat.Video, videoType.Subtype)
        {
            VideoEncoding = VideoEncoding.H264,
            Resolution = sequenceHeader.Count > 0 ? GetResolution(sequenceHeader) : videoType.Resolution,
            FrameRate = videoType.FrameRate,
            PictureAspectRatio = videoType.PictureAspectRatio,
            SequenceHeader = sequenceHeader,
        };
    }

    public MediaFrame CreateMediaTypeFrame(AxisMediaType mediaType) => CreateMediaTypeFrame([mediaType]);

    /// <summary>A media-type frame of the types; its time is <see cref="DateTime.MinValue"/>, it belongs to no instant.</summary>
    public MediaFrame CreateMediaTypeFrame(IEnumerable<AxisMediaType> mediaTypes)
    {
        var types = mediaTypes.ToArray();
        using var stream = new MemoryStream();
        using (var writer = new BinaryWriter(stream))
        {
            writer.Write(types.Length);
            foreach (var type in types)
            {
                WriteMediaType(writer, type);
            }
        }

        return new MediaFrame(MajorFormat.MediaType, FrameType.SyncPoint, false, DateTime.MinValue, stream.ToArray());
    }

    private static AxisMediaType ReadMediaType(BinaryReader reader)
    {
        var majorFormat = (MajorFormat)reader.ReadInt32();
        var subtype = (DirectShowMediaSubtype)reader.ReadInt32();
        switch (majorFormat)
        {
            case MajorFormat.Video:
                var encoding = (VideoEncoding)reader.ReadInt32();
                var resolution = new Resolution(reader.ReadInt32(), reader.ReadInt32());
                var frameRate = reader.ReadDouble();
                var aspectRatio = new AspectRatio(reader.ReadInt32(), reader.ReadInt32());
                var nalUnitCount = reader.ReadInt32();
                var sequenceHeader = new List<byte[]>();
                while (sequenceHeader.Count < nalUnitCount)
                {
                    var length = reader.ReadInt32();
                    if (length < 0 || length > reader.BaseStream.Length - reader.BaseStream.Position)
                    {
                        throw new EndOfStreamException();
                    }

                    sequenceHeader.Add(reader.ReadBytes(length));
                }

                return new AxisMediaType(majorFormat, subtype)
                {
                    VideoEncoding = encoding,
                    Resolution = resolution,
                    FrameRate = double.IsNaN(frameRate) ? null : frameRate,
                    PictureAspectRatio = aspectRatio,
                    SequenceHeader = sequenceHeader,
                };
            case MajorFormat.Audio:
                return new AxisMediaType(majorFormat, subtype)
                {
                    AudioEncoding = (AudioEncoding)reader.ReadInt32(),
                    SampleRate = reader.ReadInt32(),
                    Channels = reader.ReadInt32(),
                };
            default:
                return new AxisMediaType(majorFormat, subtype);
        }
    }

    private static void WriteMediaType(BinaryWriter writer, AxisMediaType type)
    {
        writer.Write((int)type.MajorFormat);
        writer.Write((int)type.Subtype);
        switch (type.MajorFormat)
        {
            case MajorFormat.Video:
                writer.Write((int)type.VideoEncoding);
                writer.Write(type.Resolution.Width);
                writer.Write(type.Resolution.Height);
                writer.Write(type.FrameRate ?? double.NaN);
                writer.Write(type.PictureAspectRatio.X);
                writer.Write(type.PictureAspectRatio.Y);
                writer.Write(type.SequenceHeader.Count);
                foreach (var nalUnit in type.SequenceHeader)
                {
                    writer.Write(nalUnit.Length);
                    writer.Write(nalUnit);
                }

                break;
            case MajorFormat.Audio:
                writer.Write((int)type.AudioEncoding);
                writer.Write(type.SampleRate);
                writer.Write(type.Channels);
                break;
        }
    }

    private static IEnumerable<byte[]> SplitAnnexB(byte[] data) =>
        data.Length > 3 && data[0] == 0 && data[1] == 0 && (data[2] == 1 || (data[2] == 0 && data[3] == 1))
            ? NalUnitPrefixService.TryGetNalUnits(data, NalUnitPrefixFormat.NalUnitPrefixFormatLongJvt).Select(u => u.ToByteArray())
            : [data];

    private static List<byte[]> GetParameterSets(IEnumerable<byte[]> nalUnits)
    {
        var units = nalUnits.Where(u => u.Length > 0).ToList();
        return units.Where(u => IsType(u, H264NalUnitType.SequenceParameterSet))
            .Concat(units.Where(u => IsType(u, H264NalUnitType.PictureParameterSet)))
            .DistinctBy(Convert.ToBase64String)
            .ToList();
    }

    private static bool IsType(byte[] nalUnit, H264NalUnitType type) => H264NalUnitUtility.GetNalUnitTypeFromNalUnitHeader(nalUnit[0]) == type;

    private static Resolution GetResolution(IReadOnlyList<byte[]> sequenceHeader)
    {
        var sps = sequenceHeader.FirstOrDefault(u => IsType(u, H264NalUnitType.SequenceParameterSet))
                  ?? throw new GeneralMediaException("The H.264 sequence header has no sequence parameter set.");
        return H264SequenceParameterSet.GetResolution(sps);
    }
}
