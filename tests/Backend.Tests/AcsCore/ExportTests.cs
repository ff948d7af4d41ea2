using System.Text;
using AcsCore.Export;
using AcsCore.Export.Asf;
using AcsCore.Export.MetadataJson;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using Newtonsoft.Json;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;
using WindowsClientApi.Services.EventCategories;
using Xunit;
using static Backend.Tests.RecordingConverter.ContainerReader;

namespace Backend.Tests.AcsCore;

/// <summary>
/// Each xUnit test gets its own instance and so its own temporary folder, which Dispose deletes
/// with everything written into it.
/// </summary>
public sealed class ExportTests : IDisposable
{
    private static readonly DateTime Stop = TestMedia.Start.AddSeconds(10);
    /// <summary>
    /// The table is 70000 bytes, i wrapping modulo 256. That is more than ushort.MaxValue (65535),
    /// so the ASF export has to split it over two attributes.
    /// </summary>
    private static readonly byte[] TransformTable = Enumerable.Range(0, 70000).Select(i => (byte)i).ToArray();
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid())).FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public async Task AnMkvExportCarriesTheAxisTagsAndTheFrames()
    {
        var path = Path.Combine(folder, "export." + MediaContainerFormat.Mkv.FileExtension());
        var frames = TestMedia.H264Frames(6).ToList();

        // The media-type frame has to come before the content frames.
        await new MatroskaContainerWriter(Attributes()).WriteContainerAsync(path, Download([TestMedia.H264MediaTypeFrame(), .. frames]), default);

        var (segment, _, blocks) = ReadMkv(path);
        // Block timecodes are in milliseconds from the first frame, which is 100 ms per frame, and
        // each frame's data is stored length-prefixed.
        Assert.Equal(frames.Select((f, i) => (100 * i, f.IsSyncPoint, LengthPrefixed(f.GetData()))), blocks);
        var tags = Tags(segment);
        // The transform table is compared as raw bytes. Every other tag is compared as UTF-8 text,
        // which is why the table is left out below.
        Assert.Equal(TransformTable, tags["_AXIS_TRANSFORM_TABLE"]);
        Assert.Equal(
            new Dictionary<string, string>
            {
                ["_AXIS_TOOL_NAME"] = "Camera Station", ["_AXIS_STOP_TIME"] = "2024-01-02T03:04:15.0000000Z", ["_AXIS_CAMERA_ID"] = "cam-7",
                ["_AXIS_CAMERA_NAME"] = "Entrance", ["_AXIS_QUALITY"] = "2", ["_AXIS_TILT_ORIENTATION"] = "2", ["_AXIS_IS_FISHEYE"] = "true",
                ["_AXIS_LENS_PROFILE"] = "[0.5,0.25,-1]", ["_AXIS_VIDEO_PORT"] = "1", ["_AXIS_TRIGGER_NAME"] = "Motion",
                ["_AXIS_BOOKMARK_NOTES_0"] = "Look here", ["_AXIS_BOOKMARK_TIME_0"] = "2024-01-02T03:04:05.0000000Z",
                ["_AXIS_START_TIME"] = "2024-01-02T03:04:05.0000000Z",
            },
            tags.Where(t => t.Key != "_AXIS_TRANSFORM_TABLE").ToDictionary(t => t.Key, t => Encoding.UTF8.GetString(t.Value)));
    }

    [Fact]
    public async Task AnMp4ExportHoldsTheFramesAndTheProgressCallbackSeesTheVideoTimes()
    {
        var path = Path.Combine(folder, "export." + MediaContainerFormat.Mp4.FileExtension());
        var frames = TestMedia.H264Frames(6).ToList();
        var times = new List<DateTime>();
        var download = Download([TestMedia.H264MediaTypeFrame(), .. frames]);

        // Wrapping the filter the writer hands over lets the test see each frame time the progress
        // callback gets.
        await new Mp4ContainerWriter().WriteContainerAsync(path, (filter, ct) => download(new ProgressReportingFilter(filter, times.Add), ct), default);

        // Only the video frames reach the callback, not the media-type frame.
        Assert.Equal(frames.Select(f => f.StartTime), times);
        var file = File.ReadAllBytes(path);
        var boxes = Boxes(file);
        // The moov box comes after mdat.
        Assert.Equal(["ftyp", "mdat", "moov"], boxes.Select(b => b.Type));
        var stbl = Boxes(boxes.Get("moov/trak/mdia/minf/stbl"));
        // One leading stsz value is skipped, so that the i-th size lines up with the i-th chunk
        // offset.
        var sizes = Entries(stbl.Get("stsz")).Skip(1).ToList();
        // Each chunk offset, read with its sample size, must slice out exactly one frame's
        // length-prefixed data.
        Assert.Equal(
            frames.Select(f => LengthPrefixed(f.GetData())),
            Entries(stbl.Get("stco")).Select((offset, i) => file[(int)offset..(int)(offset + sizes[i])]));
    }

    [Fact]
    public async Task AnAsfExportSendsTheAttributesAndSamplesWithTheAudioAsLinearPcm()
    {
        var path = Path.Combine(folder, "export." + MediaContainerFormat.Asf.FileExtension());
        // A frame rate of 5.25 comes back below as the fraction "21:4" (21 / 4 = 5.25).
        var mediaType = TestMedia.WithAudio(TestMedia.H264MediaTypeFrame(5.25), DirectShowMediaSubtype.Ulaw, AudioEncoding.G711);
        var video = TestMedia.H264Frames(3).ToList();
        // These six G.711 µ-law bytes at 50 ms must come out as the six 16-bit samples in pcm.
        var audio = new MediaFrame(MajorFormat.Audio, FrameType.SyncPoint, false, TestMedia.Start.AddMilliseconds(50), [0x00, 0x80, 0xFF, 0x7F, 0xFE, 0xEF]);
        // Passing signature attributes is what makes the file come out Signed.
        var writer = new AsfContainerWriter(TestMedia.MediaTypes, Attributes(), new AsfDigitalSignatureAttributes("secret"));

        await writer.WriteContainerAsync(path, Download([mediaType, video[0], audio, video[1], video[2]]), default);

        var asf = ReadAsf(path);
        Assert.True(asf.Signed);
        // Only the audio part of the media type changes, to linear PCM with no encoding.
        Assert.Equal(TestMedia.WithAudio(TestMedia.H264MediaTypeFrame(5.25), DirectShowMediaSubtype.LinearPcm, AudioEncoding.None).GetData(), asf.MediaType);
        Assert.Equal(TransformTable, Assert.IsType<byte[]>(asf.Attributes["Axis/TransformTable0"]).Concat(Assert.IsType<byte[]>(asf.Attributes["Axis/TransformTable1"])));
        // The first part holds 65535 bytes and the second the remaining 4465.
        Assert.Equal(ushort.MaxValue, ((byte[])asf.Attributes["Axis/TransformTable0"]).Length);
        Assert.Equal(
            new Dictionary<string, object>
            {
                ["Axis/StartTime"] = "2024-01-02T03:04:05.0000000Z", ["WM/ToolName"] = "AXIS Camera Station", ["Axis/CameraId"] = "cam-7",
                ["Axis/CameraName"] = "Entrance", ["Axis/StopTime"] = "2024-01-02T03:04:15.0000000Z", ["Axis/TriggerName"] = "Motion",
                ["Axis/TiltOrientation"] = 2u, ["Axis/FrameWidth"] = 320, ["Axis/FrameHeight"] = 240, ["Axis/VideoPort"] = "1",
                ["Axis/FrameRate"] = "21:4", ["Axis/IsFisheye"] = true, ["Axis/LensProfile"] = "[0.5,0.25,-1]", ["Axis/BookmarkNotes0"] = "Look here",
            },
            asf.Attributes.Where(a => !a.Key.StartsWith("Axis/TransformTable", StringComparison.Ordinal)).ToDictionary());
        // Each µ-law byte becomes one 16-bit little-endian sample, so 6 bytes become 12.
        short[] pcm = [-32124, 32124, 0, 0, 8, 132];
        // Stream 1 is video and stream 2 is audio. Times are in 100 ns units from the first frame:
        // 50 ms gives 500_000 and 100 ms gives 1_000_000. The audio sample keeps its place between
        // the video frames.
        Assert.Equal(
            [(1, 0L, video[0].GetData()), (2, 500_000L, pcm.SelectMany(BitConverter.GetBytes).ToArray()), (1, 1_000_000L, video[1].GetData()), (1, 2_000_000L, video[2].GetData())],
            asf.Samples);
    }

    /// <summary>A stream of a single content frame was lost at Stop; a metadata frame, counted as content, could not be written.</summary>
    [Theory]
    [InlineData(false, 0L)]
    [InlineData(true, 1_000_000L)]
    public async Task AnAsfExportWritesALoneFrameAndPassesOverMetadata(bool metadataFirst, long videoSampleTime)
    {
        // Time zero is the first content frame's time. Without metadata the lone video frame lands
        // at 0. With the metadata frame at Start first, the video at 100 ms lands at 1_000_000,
        // even though no metadata sample is written.
        var path = Path.Combine(folder, "lone.asf");
        var video = new MediaFrame(MajorFormat.Video, FrameType.SyncPoint, false, TestMedia.Start.AddMilliseconds(100), TestMedia.H264AccessUnit(1, true));
        var metadata = new MediaFrame(MajorFormat.Metadata, FrameType.Normal, false, TestMedia.Start, [1, 2, 3]);
        MediaFrame[] frames = metadataFirst ? [TestMedia.H264MediaTypeFrame(), metadata, video] : [TestMedia.H264MediaTypeFrame(), video];

        await new AsfContainerWriter(TestMedia.MediaTypes, Attributes()).WriteContainerAsync(path, Download(frames), default);

        Assert.Equal([(1, videoSampleTime, video.GetData())], ReadAsf(path).Samples);
    }

    [Theory]
    [InlineData(false, true)]
    [InlineData(true, false)]
    public void AnAsfExportRefusesAStreamWithoutAMediaTypeFirstOrWithoutAVideoSyncPointFirst(bool withMediaType, bool syncPointFirst)
    {
        // Sliced from index 1, this leaves out the media-type frame.
        var frames = new[] { TestMedia.H264MediaTypeFrame(), TestMedia.Video(syncPointFirst ? 0 : 1, [0, 0, 0, 1, 0x65]), TestMedia.Video(2, [0, 0, 0, 1, 0x41]) };
        var writer = new AsfWriter(TestMedia.MediaTypes, Path.Combine(folder, "refused.asf"), Attributes());
        writer.Start();

        Assert.Throws<AsfWriteMediaException>(() => Array.ForEach(frames[(withMediaType ? 0 : 1)..], writer.Write));
        // Stop is called after the throw so that the writer lets go of the file before the folder
        // is deleted.
        writer.Stop();
    }

    [Theory]
    [InlineData(true, "a.mkv")]
    [InlineData(false, "/exports/a.mkv")]
    public void TheAsxPlaylistIsAnAsx3DocumentInUtf8WithABom(bool stripFilePath, string href)
    {
        // With stripFilePath the entry's HREF keeps only the file name. The playlist title is the
        // .asx name without its extension.
        using var stream = new MemoryStream();

        AsxPlaylist.CreatePlaylist(stream, "Export 1.asx", ["/exports/a.mkv"], stripFilePath);

        var expected = string.Join(
            Environment.NewLine,
            "<ASX VERSION=\"3.0\">",
            "  <TITLE>Export 1</TITLE>",
            "  <Param Name=\"encoding\" Value=\"UTF-8\" />",
            "  <ENTRY>",
            "    <TITLE>a.mkv</TITLE>",
            $"    <REF HREF=\"{href}\" />",
            "  </ENTRY>",
            "</ASX>");
        // The document starts with the UTF-8 BOM EF BB BF. Lines are joined with
        // Environment.NewLine, so the expected bytes depend on the platform.
        Assert.Equal([0xEF, 0xBB, 0xBF, .. Encoding.UTF8.GetBytes(expected)], stream.ToArray());
    }

    [Fact]
    public void ExportMetadataIsWrittenAndReadBackAsJsonWithItsEventCategories()
    {
        var category = new EventCategoryDto(4, "cat-4", "Alarm", "#FF0000", new TotalUserEventCategoryPrivilegesDto { HasAccess = true }, TimeSpan.FromDays(30));
        var metadata = new ExportMetadata
        {
            DurationEvents = [new DurationEvent { Start = TestMedia.Start, End = Stop, Type = "Motion", EventCategories = [category] }],
            PulseEvents = [new PulseEvent { Time = Stop, Type = "Input", Name = "Door" }],
        };

        var json = JsonConvert.SerializeObject(metadata);
        var read = JsonConvert.DeserializeObject<ExportMetadata>(json);

        // A property left unset is not written at all.
        Assert.DoesNotContain("Description", json);
        // Empty metadata serializes to "{}", so unset lists are left out too.
        Assert.Equal("{}", JsonConvert.SerializeObject(new ExportMetadata()));
        var duration = Assert.Single(read.DurationEvents);
        Assert.Equal((TestMedia.Start, Stop, "Motion", null), (duration.Start, duration.End, duration.Type, duration.GpsCoordinatesOn));
        var readCategory = Assert.Single(duration.EventCategories);
        Assert.Equal(
            (4, "cat-4", "Alarm", "#FF0000", TimeSpan.FromDays(30), true),
            (readCategory.Id, readCategory.EventCategoryId, readCategory.Name, readCategory.Color, readCategory.KeepTime, readCategory.UserPrivileges.HasAccess));
        var pulse = Assert.Single(read.PulseEvents);
        Assert.Equal((Stop, "Input", "Door"), (pulse.Time, pulse.Type, pulse.Name));
    }

    /// <summary>
    /// With Ceiling and High these attributes give the tag value "2" for both tilt orientation and
    /// quality.
    /// </summary>
    private static AxisExportAttributes Attributes() =>
        new("1", "cam-7", "Entrance", FilePlayerTiltOrientation.Ceiling, "Motion", TestMedia.Start, Stop, new FilePlayerDewarpAttributes(972, 486, -1944), TransformTable, "Look here", true, false, FilePlayerQuality.High);

    /// <summary>The caller's download action: starts the filter it is handed, writes the frames and stops it.</summary>
    private static Func<IWriteFilter<MediaFrame>, CancellationToken, Task> Download(IEnumerable<MediaFrame> frames) => (filter, _) =>
    {
        // The cancellation token is ignored. All frames are written synchronously and a completed
        // task is returned.
        filter.Start();
        foreach (var frame in frames)
        {
            filter.Write(frame);
        }

        filter.Stop();
        return Task.CompletedTask;
    };

    /// <summary>Reads the AXIS File Writer stand-in's file (layout at the top of stubs/AXISFILEWRITERLib/AxisFileWriter.cs).</summary>
    private static (bool Signed, byte[] MediaType, Dictionary<string, object> Attributes, IEnumerable<(int, long, byte[])> Samples) ReadAsf(string path)
    {
        // Layout: "AXFW", the signed flag, the length-prefixed media type, then 'A' and 'S'
        // records until 'E'.
        using var reader = new BinaryReader(File.OpenRead(path));
        Assert.Equal("AXFW"u8.ToArray(), reader.ReadBytes(4));
        var signed = reader.ReadBoolean();
        var mediaType = reader.ReadBytes(reader.ReadInt32());
        var attributes = new Dictionary<string, object>();
        var samples = new List<(int, long, byte[])>();
        for (var record = reader.ReadByte(); record != 'E'; record = reader.ReadByte())
        {
            if (record == 'A')
            {
                // An attribute is a name, a type byte (0 string, 1 bool, 2 int, 3 uint, any other
                // value length-prefixed bytes), then the value.
                attributes.Add(reader.ReadString(), reader.ReadByte() switch
                {
                    0 => reader.ReadString(),
                    1 => reader.ReadBoolean(),
                    2 => reader.ReadInt32(),
                    3 => reader.ReadUInt32(),
                    _ => reader.ReadBytes(reader.ReadInt32()),
                });
            }
            else
            {
                Assert.Equal('S', (char)record);
                // A sample is its stream number, its time, a 4-byte field that is always 0 here,
                // and its length-prefixed data.
                var streamNumber = reader.ReadUInt16();
                var time = (long)reader.ReadUInt64();
                Assert.Equal(0u, reader.ReadUInt32());
                samples.Add((streamNumber, time, reader.ReadBytes(reader.ReadInt32())));
            }
        }

        // Nothing may follow the 'E' record.
        Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
        return (signed, mediaType, attributes, samples);
    }
}
