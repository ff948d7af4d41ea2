// Stand-in for Axis.MediaStreaming's text helpers (the maker's media library, not available).
namespace Axis.MediaStreaming;

public static class MajorFormatDescription
{
    public static string GetDescription(this MajorFormat majorFormat) => majorFormat switch
    {
        MajorFormat.None => "None",
        MajorFormat.MediaType => "MediaType",
        MajorFormat.Video => "Video",
        MajorFormat.Audio => "Audio",
        MajorFormat.Metadata => "Metadata",
        MajorFormat.ApplicationData => "ApplicationData",
        MajorFormat.Event => "Event",
        MajorFormat.Text => "Text",
        MajorFormat.Timestamps => "Timestamps",
        MajorFormat.Info => "Info",
        MajorFormat.TimeShift => "TimeShift",
        MajorFormat.Ignore => "Ignore",
        MajorFormat.Error => "Error",
        MajorFormat.EndOfStream => "EndOfStream",
        _ => $"Unknown ({(int)majorFormat})",
    };
}

public static class VideoEncodingConverter
{
    /// <summary>The codec name that VAPIX uses for the encoding (the <c>videocodec</c> URL value).</summary>
    public static string ToText(this VideoEncoding encoding) => encoding switch
    {
        VideoEncoding.MJpeg => "jpeg",
        VideoEncoding.Mpeg4 => "mpeg4",
        VideoEncoding.H264 => "h264",
        VideoEncoding.H265 => "h265",
        VideoEncoding.Av1 => "av1",
        _ => encoding.ToString().ToLowerInvariant(),
    };
}

public static class EnumerableExtensions
{
    public static IEnumerable<T> Flatten<T>(this IEnumerable<IEnumerable<T>> sequences) => sequences.SelectMany(s => s);
}
