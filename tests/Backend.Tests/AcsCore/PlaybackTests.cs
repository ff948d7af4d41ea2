/*
 * Checks reading a recording back: one file from a start time, an interval across files for video,
 * audio or both, metadata over an interval, the index searcher's lookup and the video frame-rate
 * limiter. The constructor records a 60-video-frame stream into a new RecordingFolder for each
 * test, and the folder is disposed with the test. Expected results are cut from that same
 * in-memory stream by Content. ReadToEnd reads until an EndOfStream frame, which it does not keep.
 */
using AcsCore.MediaFileFormat;
using AcsCore.MediaFileFormat.Index;
using AcsCore.MediaFileFormat.Metadata;
using Axis.MediaStreaming;
using Xunit;

namespace Backend.Tests.AcsCore;

/// <summary>Playing recordings back by time, across files, with their metadata.</summary>
public sealed class PlaybackTests : IDisposable
{
    private readonly RecordingFolder folder = new();
    /// <summary>
    /// The recorded stream; every expected value in these tests is taken from it.
    /// </summary>
    private readonly List<MediaFrame> stream = RecordingFolder.Stream(60);

    public PlaybackTests()
    {
        folder.Record(stream);
    }

    public void Dispose() => folder.Dispose();

    /// <summary>
    /// Video frames are 100 ms apart, so VideoTime(7) is 700 ms after the start.
    /// </summary>
    private static DateTime VideoTime(int index) => TestMedia.Start.AddMilliseconds(100 * index);

    /// <summary>
    /// Both ends of the range are inclusive.
    /// </summary>
    private List<MediaFrame> Content(DateTime from, DateTime to, params MajorFormat[] formats) =>
        stream.Where(f => formats.Contains(f.MajorFormat) && f.StartTime >= from && f.StartTime <= to).ToList();

    private static List<MediaFrame> ReadToEnd(Func<MediaFrame> read)
    {
        var frames = new List<MediaFrame>();
        for (var frame = read(); frame.MajorFormat != MajorFormat.EndOfStream; frame = read())
        {
            frames.Add(frame);
        }

        return frames;
    }

    [Fact]
    public void A_file_is_read_from_the_sync_point_at_or_before_the_start_time_after_its_media_type()
    {
        using var media = File.OpenRead(folder.Path(0, ".acsm"));
        using var index = File.OpenRead(folder.Path(0, ".acsi"));
        var reader = new FileFormatReader(new MediaFormatReader(TestMedia.Handler, new BinaryReader(media)), new IndexFormatReader(new BinaryReader(index)), TestMedia.MediaTypes, TestMedia.Handler);
        // A start at 730 ms: reading must begin at the sync point at 500 ms, since every fifth
        // video frame is a sync point.
        reader.SetStartTime(VideoTime(7).AddMilliseconds(30));
        reader.Start();

        // The media-type frame comes first, equal to the recorded first frame.
        Assert.Equal(stream[0], reader.Read());
        var frames = ReadToEnd(reader.Read);
        // The expected range ends one tick before 1500 ms, so this file's frames stop before
        // VideoTime(15).
        Assert.Equal(Content(VideoTime(5), VideoTime(15).AddTicks(-1), MajorFormat.Video, MajorFormat.Audio), frames);
        Assert.True(frames[0].IsSyncPoint);
    }

    [Theory]
    [InlineData(true, true)]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void An_interval_across_three_files_is_read_once_in_order_then_end_of_stream(bool video, bool audio)
    {
        var start = VideoTime(12).AddMilliseconds(30);
        var stop = VideoTime(37);
        var reader = new MultipleFileReader(folder, TestMedia.MediaTypes, TestMedia.Handler) { IsVideoRequested = video, IsAudioRequested = audio };
        reader.SetTimeInterval(start, stop);
        reader.Start();

        var mediaTypes = TestMedia.MediaTypes.GetMediaTypes(stream[0]);
        // With audio the media type is the recorded one. For video alone it is a rebuilt
        // media-type frame listing only the video types.
        var mediaType = audio ? stream[0] : TestMedia.MediaTypes.CreateMediaTypeFrame(mediaTypes.Where(t => t.MajorFormat == MajorFormat.Video));
        Assert.Equal(mediaType, reader.Read());
        var frames = ReadToEnd(() => reader.Read()!);
        // The start is at 1230 ms. With video, reading begins at the 1000 ms sync point; with
        // audio alone it begins at 1150 ms.
        var syncPoint = video ? VideoTime(10) : VideoTime(11).AddMilliseconds(50);
        var formats = new[] { MajorFormat.Video, MajorFormat.Audio }.Where(f => f == MajorFormat.Video ? video : audio).ToArray();
        Assert.Equal(Content(syncPoint, stop, formats), frames);
        Assert.Equal(Content(syncPoint, stop, formats).Select(f => f.StartTime), frames.Select(f => f.StartTime));

        // Used again after the end, with an open interval: read on to the end of the recording.
        reader.EndStreaming();
        // A null stop leaves the interval open. Reading runs to the end of the recording, from
        // 5000 ms with video or 4950 ms for audio alone.
        reader.SetTimeInterval(VideoTime(50), null);
        reader.Start();
        Assert.Equal(mediaType, reader.Read());
        Assert.Equal(Content(video ? VideoTime(50) : VideoTime(49).AddMilliseconds(50), DateTime.MaxValue, formats), ReadToEnd(() => reader.Read()!));
    }

    [Fact]
    public void The_metadata_of_an_interval_is_read_across_files()
    {
        var start = VideoTime(12).AddMilliseconds(30);
        var stop = VideoTime(37);
        var reader = new MetadataFileReader(folder);
        reader.SetTimeInterval(start, stop);
        reader.Start();

        // Metadata starts exactly at the start time, with no step back to a sync point.
        var frames = ReadToEnd(reader.Read);
        var expected = Content(start, stop, MajorFormat.ApplicationData);
        Assert.Equal(expected.Select(f => (f.StartTime, Convert.ToHexString(f.GetData()))), frames.Select(f => (f.StartTime, Convert.ToHexString(f.GetData()))));
        // The recorded ApplicationData frames come back as Metadata frames with the same times and
        // bytes.
        Assert.All(frames, f => Assert.Equal(MajorFormat.Metadata, f.MajorFormat));
    }

    [Fact]
    public void The_index_searcher_finds_the_sync_point_at_or_before_each_time()
    {
        // By the expected results below, file 1's video sync points lie at 1500, 2000 and 2500 ms.
        using var index = File.OpenRead(folder.Path(1, ".acsi"));
        var searcher = new IndexSearcher(new IndexFormatReader(new BinaryReader(index)));
        // The times are out of order, and 1400 ms lies before the file's first sync point.
        var times = new[] { VideoTime(26), VideoTime(17).AddMilliseconds(30), VideoTime(15), VideoTime(14), VideoTime(20), VideoTime(29) };

        var found = searcher.GetMultipleSyncPointFrame(MajorFormat.Video, times);

        // Each time maps to a sync point: 2600 to 2500, 1730 to 1500, 1500 to itself, 1400 to
        // none, 2000 to itself and 2900 to 2500.
        Assert.Equal([VideoTime(25), VideoTime(15), VideoTime(15), null, VideoTime(20), VideoTime(25)], times.Select(t => found[t]?.Time));
        var media = folder.ReadMedia(1).ToDictionary(m => m.Offset, m => m.Frame);
        // Each found header's Index is the media-file offset of a video sync-point frame at the
        // found time.
        Assert.All(found.Values.OfType<IndexFrameHeader>(), h => Assert.Equal((MajorFormat.Video, true, h.Time), (media[h.Index].MajorFormat, media[h.Index].IsSyncPoint, media[h.Index].StartTime)));
    }

    [Fact]
    public void The_frame_rate_limiter_keeps_sync_points_and_drops_frames_above_its_limit()
    {
        // A limit of 4 on the video, with audio not requested.
        var reader = new MultipleFileReader(folder, TestMedia.MediaTypes, TestMedia.Handler, videoFrameRateLimiter: new MediaFrameRateLimiter(0.3) { Limit = 4 }) { IsAudioRequested = false };
        reader.SetTimeInterval(VideoTime(0), null);
        reader.Start();

        // Skip(1) drops the media-type frame.
        var frames = ReadToEnd(() => reader.Read()!).Skip(1).ToList();

        // 60 frames at 10 fps, a sync point every fifth: every sync point stays, at most 4 fps over the 6 s, and a
        // frame is dropped only with the rest of its group of pictures (the next frames can't be decoded without it).
        var all = Content(VideoTime(0), DateTime.MaxValue, MajorFormat.Video);
        Assert.Equal(all.Where(f => f.IsSyncPoint), frames.Where(f => f.IsSyncPoint));
        // The kept frames must number at least every sync point plus one more, and at most 4 fps
        // times 6 s, which is 24.
        Assert.InRange(frames.Count, all.Count(f => f.IsSyncPoint) + 1, 4 * 6);
        // A kept frame that is not a sync point must have the frame recorded just before it kept
        // as well.
        Assert.All(frames.Where(f => !f.IsSyncPoint), f => Assert.Contains(all[all.IndexOf(f) - 1], frames));
        // Every kept frame comes from the recording, in recorded order.
        Assert.Equal(all.Intersect(frames), frames);
    }
}
