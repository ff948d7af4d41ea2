// Stand-in for Axis.MediaStreaming's media-type descriptions (the maker's media library, not available): what a
// media-type frame says about the streams that follow it.
namespace Axis.MediaStreaming;

public class Resolution
{
    public Resolution(int width, int height)
    {
        Width = width;
        Height = height;
    }

    public int Width { get; }

    public int Height { get; }

    public override string ToString() => $"{Width}x{Height}";
}

public class AspectRatio
{
    public AspectRatio(int x, int y)
    {
        X = x;
        Y = y;
    }

    internal int X { get; }

    internal int Y { get; }

    public override string ToString() => $"{X}:{Y}";
}

public class VideoInformation
{
    internal VideoInformation(VideoEncoding videoEncoding, Resolution resolution, double? frameRate, AspectRatio pictureAspectRatio, DirectShowMediaSubtype directShowMediaSubtype)
    {
        VideoEncoding = videoEncoding;
        Resolution = resolution;
        FrameRate = frameRate;
        PictureAspectRatio = pictureAspectRatio;
        DirectShowMediaSubtype = directShowMediaSubtype;
    }

    public VideoEncoding VideoEncoding { get; }

    public Resolution Resolution { get; }

    public double? FrameRate { get; }

    public AspectRatio PictureAspectRatio { get; }

    public DirectShowMediaSubtype DirectShowMediaSubtype { get; }

    public override string ToString() => $"{VideoEncoding} {Resolution} {FrameRate?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "?"} fps";
}

public class AudioInformation
{
    internal AudioInformation(AudioEncoding audioEncoding, int sampleRate, int channels)
    {
        AudioEncoding = audioEncoding;
        SampleRate = sampleRate;
        Channels = channels;
    }

    public AudioEncoding AudioEncoding { get; }

    internal int SampleRate { get; }

    internal int Channels { get; }

    public override string ToString() => $"{AudioEncoding} {SampleRate} Hz {Channels} ch";
}

public class ApplicationDataInformation
{
    public override string ToString() => "ApplicationData";
}

public class MediaInformation
{
    internal MediaInformation(VideoInformation? video, AudioInformation? audio)
    {
        Video = video;
        Audio = audio;
    }

    public VideoInformation? Video { get; }

    public AudioInformation? Audio { get; }
}
