using AcsCore.MediaFileFormat;
using Axis.DependencyInjection;
using Axis.MediaStreaming;

namespace Backend.Tests.AcsCore;

/// <summary>Streams and recordings for the tests: H.264 (320x240, from x264) and MJPEG media types, frames, .acsm files.</summary>
internal static class TestMedia
{
    public static readonly DateTime Start = new(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc);

    public static readonly byte[] Sps = Convert.FromHexString("6764000cacd94141fb011000000300100000030140f1429960");

    public static readonly byte[] Pps = Convert.FromHexString("68ebe3cb22c0");

    public static IAxisMediaTypeService MediaTypes { get; } = new AxisMediaTypeService();

    /// <summary>The container, built as the program builds it; it gives AcsCore's internal classes.</summary>
    public static IResolver Container { get; } = CreateContainer();

    /// <summary>The file-format handler, resolved as the program resolves it.</summary>
    public static IMediaFileFormatHandler Handler { get; } = Container.Resolve<IMediaFileFormatHandler>();

    public static MediaFrame H264MediaTypeFrame(double frameRate = 10) =>
        MediaTypes.CreateMediaTypeFrame(MediaTypes.CreateH264VideoType([new DataSpan(Sps), new DataSpan(Pps)], frameRate, DirectShowMediaSubtype.H264, new AspectRatio(4, 3)));

    /// <summary>
    /// The media-type frame with an 8 kHz mono audio type added. No public member makes an audio type, so this writes
    /// it in the media-type service's payload encoding: one more type, then major format, subtype, encoding, rate, channels.
    /// </summary>
    public static MediaFrame WithAudio(MediaFrame mediaTypeFrame, DirectShowMediaSubtype subtype, AudioEncoding encoding)
    {
        var data = mediaTypeFrame.GetData();
        // The payload starts with an Int32 count of types. Raise it by one (e.g. 1 to 2) before
        // appending the audio type.
        BitConverter.TryWriteBytes(data, BitConverter.ToInt32(data) + 1);
        int[] audio = [(int)MajorFormat.Audio, (int)subtype, (int)encoding, 8000, 1];
        // The appended type is five Int32s, 20 bytes.
        return new MediaFrame(MajorFormat.MediaType, FrameType.SyncPoint, false, mediaTypeFrame.StartTime, [.. data, .. audio.SelectMany(BitConverter.GetBytes)]);
    }

    public static MediaFrame MjpegMediaTypeFrame(int width = 320, int height = 240) =>
        MediaTypes.CreateMediaTypeFrame(MediaTypes.CreateMjpegVideoTypeWithPictureAspectRatio(new Resolution(width, height), new AspectRatio(4, 3), 10));

    /// <summary>An H.264 access unit in Annex B form: an IDR slice for a sync point, else a non-IDR slice.</summary>
    public static byte[] H264AccessUnit(int index, bool isSyncPoint) =>
        [0, 0, 0, 1, (byte)(isSyncPoint ? 0x65 : 0x41), 0x88, 0x84, (byte)index, 0x21, 0xA0];

    /// <summary>Video frames at 10 fps from <see cref="Start"/>; every fifth is a sync point.</summary>
    public static IEnumerable<MediaFrame> H264Frames(int count) =>
        Enumerable.Range(0, count).Select(i => Video(i, H264AccessUnit(i, i % 5 == 0)));

    /// <summary>
    /// The frame type follows the index alone (sync point when index % 5 == 0), whatever the data.
    /// Frames are 100 ms apart.
    /// </summary>
    public static MediaFrame Video(int index, byte[] data) =>
        new(MajorFormat.Video, index % 5 == 0 ? FrameType.SyncPoint : FrameType.Normal, false, Start.AddMilliseconds(100 * index), data);

    /// <summary>Writes an .acsm file (version 5) of the frames through the file-format handler.</summary>
    public static void WriteAcsm(string path, IEnumerable<MediaFrame> frames)
    {
        using var writer = new BinaryWriter(File.Create(path));
        // The version goes first, as the recorder writes it, so frames start at offset 4.
        writer.Write((uint)Handler.CurrentVersion);
        foreach (var frame in frames)
        {
            Handler.WriteFrame(Handler.ToStoredMediaFrame(frame), writer);
        }
    }

    private static IResolver CreateContainer()
    {
        var containerBuilder = new ContainerBuilder();
        // Both assemblies are registered so their internal classes can be resolved.
        containerBuilder.RegisterAllTypesInAssemblyOf<IAxisMediaTypeService>();
        containerBuilder.RegisterAllTypesInAssemblyOf<IMediaFileFormatHandler>();
        return containerBuilder.Build();
    }
}
