// Stand-in for Axis.MediaStreaming's MediaTypeConversionFilter (the maker's media library, not available): converts a
// stream's audio from one DirectShow subtype to another. It converts G.711 µ-law (Ulaw) to linear PCM (LinearPcm):
// 16-bit signed little-endian samples, the sample rate and channels kept. While the last media-type frame's audio type
// has the source subtype, audio frames are decoded, and in that media-type frame the audio type gets the target subtype
// and AudioEncoding.None (uncompressed: the AudioEncoding values name only encoded forms). Other frames pass unchanged.
namespace Axis.MediaStreaming;

/// <summary>Converts audio frames of one DirectShow subtype to another.</summary>
public class MediaTypeConversionFilter : IWriteFilter<MediaFrame>
{
    private static readonly IAxisMediaTypeService MediaTypeService = new AxisMediaTypeService();
    private readonly DirectShowMediaSubtype from;
    private readonly DirectShowMediaSubtype to;
    private bool converting;

    public MediaTypeConversionFilter(DirectShowMediaSubtype from, DirectShowMediaSubtype to)
    {
        if (from != DirectShowMediaSubtype.Ulaw || to != DirectShowMediaSubtype.LinearPcm)
        {
            throw new NotSupportedException($"Cannot convert {from} audio to {to}; only Ulaw to LinearPcm.");
        }

        this.from = from;
        this.to = to;
    }

    public IWriteFilter<MediaFrame>? Output { get; set; }

    public void Start() => Output!.Start();

    public void Stop() => Output!.Stop();

    public void Write(MediaFrame mediaItem)
    {
        if (mediaItem.MajorFormat == MajorFormat.MediaType)
        {
            var mediaTypes = MediaTypeService.GetMediaTypes(mediaItem);
            converting = MediaTypeService.TryGetAudioType(mediaTypes)?.Subtype == from;
            if (converting)
            {
                var converted = MediaTypeService.CreateMediaTypeFrame(mediaTypes.Select(Convert));
                mediaItem = new MediaFrame(mediaItem.MajorFormat, mediaItem.FrameType, mediaItem.PreRoll, mediaItem.StartTime, converted.GetData());
            }
        }
        else if (mediaItem.MajorFormat == MajorFormat.Audio && converting)
        {
            mediaItem = new MediaFrame(
                mediaItem.MajorFormat,
                mediaItem.FrameType,
                mediaItem.PreRoll,
                mediaItem.StartTime,
                DecodeUlaw(mediaItem.GetData()),
                mediaItem.DigitalSignatureValidity);
        }

        Output!.Write(mediaItem);
    }

    public FilterInfo GetFilterInfo() =>
        new(nameof(MediaTypeConversionFilter), GetHashCode(), new Dictionary<string, string> { ["from"] = from.ToString(), ["to"] = to.ToString() }, Output!.GetFilterInfo());

    private AxisMediaType Convert(AxisMediaType type) =>
        type.MajorFormat == MajorFormat.Audio && type.Subtype == from
            ? new AxisMediaType(MajorFormat.Audio, to) { AudioEncoding = AudioEncoding.None, SampleRate = type.SampleRate, Channels = type.Channels }
            : type;

    /// <summary>G.711 µ-law bytes to 16-bit linear samples (ITU-T G.711; 0xFF and 0x7F are 0, 0x80 is +32124, 0x00 is -32124).</summary>
    private static byte[] DecodeUlaw(byte[] ulaw)
    {
        var pcm = new byte[ulaw.Length * 2];
        for (var i = 0; i < ulaw.Length; i++)
        {
            var u = ~ulaw[i];
            var magnitude = ((((u & 0x0F) << 3) + 0x84) << ((u >> 4) & 0x07)) - 0x84;
            var sample = (short)((u & 0x80) != 0 ? -magnitude : magnitude);
            pcm[2 * i] = (byte)sample;
            pcm[(2 * i) + 1] = (byte)(sample >> 8);
        }

        return pcm;
    }
}
