// Stand-in for Axis.MediaStreaming's MediaTypeConversionFilter (the maker's media library, not available).
namespace Axis.MediaStreaming;

/// <summary>Converts audio frames of one DirectShow subtype to another.</summary>
public class MediaTypeConversionFilter : IWriteFilter<MediaFrame>
{
    public MediaTypeConversionFilter(DirectShowMediaSubtype from, DirectShowMediaSubtype to)
    {
    }

    public IWriteFilter<MediaFrame>? Output { get; set; }

    public void Start() => throw new NotImplementedException();

    public void Stop() => throw new NotImplementedException();

    public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

    public FilterInfo GetFilterInfo() => throw new NotImplementedException();
}
