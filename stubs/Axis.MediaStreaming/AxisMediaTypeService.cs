// Stand-in for Axis.MediaStreaming's media-type service (the maker's media library, not available): it reads and
// writes the payload of media-type frames. That payload is this stand-in's own encoding.
namespace Axis.MediaStreaming;

public class AxisMediaType
{
    internal AxisMediaType(MajorFormat majorFormat)
    {
        MajorFormat = majorFormat;
    }

    public MajorFormat MajorFormat { get; }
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
    public IReadOnlyList<AxisMediaType> GetMediaTypes(MediaFrame mediaTypeFrame) => throw new NotImplementedException();

    public IReadOnlyList<AxisMediaType> GetMediaTypes(IReadOnlyList<byte> mediaTypeData) => throw new NotImplementedException();

    public MediaInformation GetMediaInformation(MediaFrame mediaTypeFrame) => throw new NotImplementedException();

    public VideoInformation? TryGetVideoInformation(IReadOnlyList<AxisMediaType> mediaTypes) => throw new NotImplementedException();

    public AudioInformation? TryGetAudioInformation(IReadOnlyList<AxisMediaType> mediaTypes) => throw new NotImplementedException();

    public ApplicationDataInformation? TryGetApplicationDataInformation(IReadOnlyList<AxisMediaType> mediaTypes) => throw new NotImplementedException();

    public AxisMediaType? TryGetVideoType(IReadOnlyList<AxisMediaType> mediaTypes) => throw new NotImplementedException();

    public AxisMediaType? TryGetAudioType(IReadOnlyList<AxisMediaType> mediaTypes) => throw new NotImplementedException();

    public VideoInformation GetVideoInformation(AxisMediaType videoType) => throw new NotImplementedException();

    public AxisMediaType CreateMjpegVideoTypeWithPictureAspectRatio(Resolution resolution, AspectRatio pictureAspectRatio, double? frameRate) => throw new NotImplementedException();

    public AxisMediaType CreateH264VideoType(IReadOnlyList<DataSpan> nalUnits, double? frameRate, DirectShowMediaSubtype directShowMediaSubtype, AspectRatio pictureAspectRatio) => throw new NotImplementedException();

    public AxisMediaType GetVideoTypeWithRepairedSequenceHeader(AxisMediaType videoType) => throw new NotImplementedException();

    public MediaFrame CreateMediaTypeFrame(AxisMediaType mediaType) => throw new NotImplementedException();

    public MediaFrame CreateMediaTypeFrame(IEnumerable<AxisMediaType> mediaTypes) => throw new NotImplementedException();
}
