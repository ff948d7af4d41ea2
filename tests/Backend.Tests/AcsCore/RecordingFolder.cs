using AcsCore.MediaFileFormat;
using AcsCore.MediaFileFormat.Index;
using AcsCore.MediaFileFormat.Metadata;
using Axis.MediaStreaming;

namespace Backend.Tests.AcsCore;

/// <summary>
/// A recording in a temporary folder, numbered file sets <c>00.acsm</c>/<c>.acsi</c>/<c>.acsmd</c>, and the interfaces
/// the library's caller hands in over it: the stream provider, a splitting strategy (split once a file spans
/// <see cref="FileLength"/>), and the searchers that find the files again.
/// </summary>
internal sealed class RecordingFolder : IRecordingStreamProvider, IFileSplittingStrategyExtended, IRecordingStreamSearcher, IMetadataStreamSearcher, IDisposable
{
    /// <summary>
    /// A writer is timed from the first ShouldSplitFile call that sees it; its entry is never
    /// reset.
    /// </summary>
    private readonly Dictionary<IMediaFormatWriter, DateTime> fileStarts = [];
    private int current;
    /// <summary>
    /// The number only advances if a stream was created under it, so renewals leave no empty
    /// numbers.
    /// </summary>
    private bool isCurrentUsed;

    public RecordingFolder()
    {
        Directory.CreateDirectory(Folder);
    }

    public event EventHandler<EventArgs>? RenewalRequested;

    public string Folder { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "acs-" + Guid.NewGuid().ToString("N"));

    public TimeSpan FileLength { get; init; } = TimeSpan.FromSeconds(1);

    /// <summary>
    /// Two digits, matching Path. Files parses the names, so it sorts numerically.
    /// </summary>
    public FileWriterId CurrentFileWriterId => new(current.ToString("D2"));

    /// <summary>Numbers of the file sets written, in order.</summary>
    public IReadOnlyList<int> Files => Directory.GetFiles(Folder, "*.acsm").Select(f => int.Parse(System.IO.Path.GetFileNameWithoutExtension(f))).Order().ToList();

    public string Path(int file, string suffix) => System.IO.Path.Combine(Folder, file.ToString("D2") + suffix);

    /// <summary>
    /// A stream as a camera gives it: the media-type frame (H.264 and G.711), an Info frame, then per video frame
    /// (10 fps, a sync point every fifth) an application-data frame for every even one and an audio frame, then end of stream.
    /// </summary>
    public static List<MediaFrame> Stream(int videoFrames)
    {
        // The audio type is built from raw little-endian int fields.
        var audioType = TestMedia.MediaTypes.GetMediaTypes(new[] { 1, (int)MajorFormat.Audio, (int)DirectShowMediaSubtype.G711, (int)AudioEncoding.G711, 8000, 1 }.SelectMany(BitConverter.GetBytes).ToArray());
        var videoType = TestMedia.MediaTypes.GetMediaTypes(TestMedia.H264MediaTypeFrame());
        // The Info frame has no time of its own (DateTime.MinValue).
        var stream = new List<MediaFrame> { TestMedia.MediaTypes.CreateMediaTypeFrame(videoType.Concat(audioType)), Frame(MajorFormat.Info, DateTime.MinValue, [7, 7]) };
        foreach (var (video, i) in TestMedia.H264Frames(videoFrames).Select((frame, i) => (frame, i)))
        {
            if (i % 2 == 0)
            {
                // Application data comes 20 ms before every even video frame, and audio 50 ms
                // after each one.
                stream.Add(Frame(MajorFormat.ApplicationData, video.StartTime.AddMilliseconds(-20), System.Text.Encoding.UTF8.GetBytes($"<event n=\"{i}\"/>")));
            }

            stream.Add(video);
            stream.Add(Frame(MajorFormat.Audio, video.StartTime.AddMilliseconds(50), [0xD5, (byte)i, 0x55]));
        }

        stream.Add(MediaFrame.CreateEndOfStreamFrame());
        return stream;
    }

    public static MediaFrame Frame(MajorFormat majorFormat, DateTime time, byte[] data) => new(majorFormat, FrameType.SyncPoint, false, time, data);

    /// <summary>Writes the stream through <see cref="MetadataSplitter"/> into a <see cref="MultipleFileWriter"/> and a <see cref="MetadataFileWriter"/>.</summary>
    public void Record(IEnumerable<MediaFrame> stream, Action<MultipleFileWriter>? subscribe = null)
    {
        var mediaWriter = new MultipleFileWriter(this, this, TestMedia.MediaTypes, TestMedia.Handler);
        var metadataWriter = new MetadataFileWriter(this);
        // Subscribing happens before Start so that handlers see events from the first frame on.
        subscribe?.Invoke(mediaWriter);
        var splitter = new MetadataSplitter(mediaWriter, metadataWriter);
        splitter.Start();
        foreach (var frame in stream)
        {
            splitter.Write(frame);
        }

        // The splitter is stopped before the writers are disposed.
        splitter.Stop();
        mediaWriter.Dispose();
        metadataWriter.Dispose();
    }

    /// <summary>The stored frames of a media file, read from the start, with their offsets.</summary>
    public List<(long Offset, MediaFrame Frame)> ReadMedia(int file)
    {
        using var stream = File.OpenRead(Path(file, ".acsm"));
        var reader = new MediaFormatReader(TestMedia.Handler, new BinaryReader(stream));
        var frames = new List<(long, MediaFrame)>();
        // Each offset is the reader's position before the frame, the same value an index entry
        // holds in Index.
        while (reader.Position < stream.Length)
        {
            var offset = reader.Position;
            frames.Add((offset, TestMedia.Handler.ToMediaFrame(reader.GetFrame(), VideoEncoding.H264, AudioEncoding.G711)));
        }

        return frames;
    }

    /// <summary>The entries of an index of one section.</summary>
    public static List<(DateTime Time, MajorFormat MajorFormat, bool IsSyncPoint, uint MediaSize, long Index)> ReadIndex(Stream stream)
    {
        var reader = new IndexFormatReader(new BinaryReader(stream));
        // The header is read first so that the loop starts at the first entry.
        _ = reader.FormatVersion;
        var entries = new List<(DateTime, MajorFormat, bool, uint, long)>();
        while (stream.Position < stream.Length)
        {
            var entry = reader.Read();
            entries.Add((entry.Time, entry.MajorFormat, entry.IsSyncPoint, entry.MediaSize, entry.Index));
        }

        return entries;
    }

    public List<MediaFrame> ReadMetadata(int file)
    {
        using var stream = File.OpenRead(Path(file, MetadataFileFormatHandler.DefaultFileNameSuffix));
        var reader = new MetadataFormatReader(new BinaryReader(stream));
        var frames = new List<MediaFrame>();
        for (var frame = reader.GetFrame(); frame.MajorFormat != MajorFormat.EndOfStream; frame = reader.GetFrame())
        {
            frames.Add(frame);
        }

        return frames;
    }

    public Stream ProvideMediaStream() => Create(".acsm");

    public Stream ProvideIndexStream() => Create(".acsi");

    public Stream ProvideMetadataStream() => Create(MetadataFileFormatHandler.DefaultFileNameSuffix);

    /// <summary>Moves on to the next file set and lets the writers switch to it, before returning.</summary>
    public void RequestRenewal()
    {
        // The number moves on before the event is raised, so writers asking for streams inside the
        // handler get the next file set.
        ResetStreams();
        RenewalRequested?.Invoke(this, EventArgs.Empty);
    }

    public void ResetStreams()
    {
        if (isCurrentUsed)
        {
            current++;
            isCurrentUsed = false;
        }
    }

    public bool ShouldSplitFile(IMediaFormatWriter writer)
    {
        // The first call records the writer's last frame time as its start.
        var start = fileStarts.TryGetValue(writer, out var time) ? time : fileStarts[writer] = writer.LastMediaFrameStartTime;
        // At exactly FileLength (1 s by default) the file is split.
        return writer.LastMediaFrameStartTime - start >= FileLength;
    }

    public bool MustSplitFile(IMediaFormatWriter writer) => false;

    /// <summary>The file set whose index starts last at or before the time.</summary>
    public RecordingStreamPair? TryGetRecordingStreamPair(DateTime timestamp) =>
        OpenPair(Files.Where(f => IndexStart(f) <= timestamp).DefaultIfEmpty(-1).Last());

    /// <summary>The first file set whose index starts after the time, and not after the stop time.</summary>
    public RecordingStreamPair? TryGetContinuedRecordingStreamPair(DateTime timestamp, DateTime stopTime) =>
        OpenPair(Files.Where(f => IndexStart(f) > timestamp && IndexStart(f) <= stopTime).DefaultIfEmpty(-1).First());

    /// <summary>The metadata file that holds the frames following the time.</summary>
    public Stream? GetMetadataStream(DateTime timestamp) =>
        Files.Where(f => ReadMetadata(f).Any(frame => frame.StartTime > timestamp)).Select(f => File.OpenRead(Path(f, MetadataFileFormatHandler.DefaultFileNameSuffix))).FirstOrDefault();

    public void Dispose() => Directory.Delete(Folder, true);

    private Stream Create(string suffix)
    {
        isCurrentUsed = true;
        // CreateNew throws if the file exists, so a number is never written twice.
        return new FileStream(Path(current, suffix), FileMode.CreateNew, FileAccess.ReadWrite);
    }

    /// <summary>
    /// The stream searchers call this for every file on each lookup.
    /// </summary>
    private DateTime IndexStart(int file)
    {
        using var stream = File.OpenRead(Path(file, ".acsi"));
        return new IndexFormatReader(new BinaryReader(stream)).StartTime;
    }

    /// <summary>
    /// -1 stands for no file and gives null. The caller owns the two read-only streams.
    /// </summary>
    private RecordingStreamPair? OpenPair(int file) =>
        file < 0 ? null : new RecordingStreamPair(File.OpenRead(Path(file, ".acsm")), File.OpenRead(Path(file, ".acsi")));
}
