/*
 * Drives each live-pipeline filter by hand with generated H.264 frames and examines what comes
 * out. Most tests wire a FrameCollector as the filter's Output, write a fixed sequence, and
 * compare the collected frames, times or thread names. The splitter test reads its outputs through
 * ReadToEnd, and the looping test pulls from a FrameSource built on demand. The diagnostics test
 * moves a TestClock by hand. AllFormatsMediaTypeFrame and Frame supply a three-type media-type
 * frame and small dummy frames.
 */
using System.Text;
using AcsCore.MediaStreaming;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using CA.Core.Time;
using Xunit;

namespace Backend.Tests.AcsCore;

/// <summary>The live-pipeline filters, each driven through its public class.</summary>
public class StreamFilterTests
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AsynchronousFrameBufferDeliversInOrderOnItsOwnThreadAndFlushesOnStopWhenAsked(bool flushOnStop)
    {
        // entered tells the test that the output thread holds the first frame; gate keeps that
        // thread inside Write until it is released.
        using var entered = new ManualResetEventSlim();
        using var gate = new ManualResetEventSlim();
        var output = new FrameCollector { BeforeWrite = () => { entered.Set(); gate.Wait(); } };
        var buffer = new AsynchronousFrameBuffer(32, doFlushOnStop: flushOnStop) { Output = output };
        var frames = TestMedia.H264Frames(20).ToList();

        buffer.Start();
        frames.ForEach(buffer.Write);
        // The output holds the first frame; stop while the rest wait in the queue.
        entered.Wait();
        // Stop runs on its own thread because it may block while the output thread is held at the
        // gate.
        var stopper = new Thread(buffer.Stop);
        stopper.Start();
        // The gate opens only once Stop is waiting, so the queue cannot drain first; otherwise the
        // case without flush could still see all 20 frames.
        SpinWait.SpinUntil(() => stopper.ThreadState.HasFlag(ThreadState.WaitSleepJoin));
        gate.Set();
        stopper.Join();

        Assert.True(output.Stopped);
        // Whatever arrives is an in-order prefix of what was written.
        Assert.Equal(frames.Take(output.Frames.Count), output.Frames);
        // With flush, all 20 frames are delivered; without it, at least one queued frame is
        // dropped.
        Assert.Equal(flushOnStop, output.Frames.Count == frames.Count);
        // Every write came from one thread, the buffer's own output thread, whose name ends in
        // this suffix.
        Assert.EndsWith("_AsynchronousFrameBufferOutput", Assert.Single(output.Threads.Distinct()));
    }

    [Fact]
    public void SplitterOutputJoiningMidStreamStartsWithTheMediaTypeAndTheLastGop()
    {
        using var splitter = new MediaFrameSplitter(TestMedia.MediaTypes, TestMedia.Container.Resolve<IPreRollBuffer>());
        var mediaType = TestMedia.H264MediaTypeFrame();
        var frames = TestMedia.H264Frames(8).ToList();
        splitter.Start();
        // This output is taken before any frame is written, so it sees the whole stream.
        var first = splitter.GetSplitterOutput(false, TimeSpan.FromSeconds(5), (_, _) => false);
        splitter.Write(mediaType);
        frames.Take(7).ToList().ForEach(splitter.Write);
        // Joining after frames 0 to 6, the last sync point is frame 5 (sync points fall on every
        // fifth frame). The output therefore replays the media type and frames 5 and 6, then goes
        // on live with frame 7.
        var joining = splitter.GetSplitterOutput(true, TimeSpan.FromSeconds(5), (_, _) => false);
        splitter.Write(frames[7]);
        splitter.Stop();

        Assert.Equal([mediaType, .. frames], ReadToEnd(first));
        var joined = ReadToEnd(joining);
        Assert.Equal([mediaType, frames[5], frames[6], frames[7]], joined);
        // Of the joined frames, only the first replayed one, the sync point, carries the pre-roll
        // flag.
        Assert.Equal([false, true, false, false], joined.Select(f => f.PreRoll));

        // A second stream after a restart, with another media type.
        splitter.Start();
        splitter.Write(TestMedia.MjpegMediaTypeFrame());
        splitter.Write(frames[0]);
        // After a restart the replayed frames come only from the new stream: the joining output
        // gets the MJPEG type and frame 0, with nothing from the earlier run.
        var second = splitter.GetSplitterOutput(true, TimeSpan.FromSeconds(5), (_, _) => false);
        splitter.Stop();
        Assert.Equal([TestMedia.MjpegMediaTypeFrame(), frames[0]], ReadToEnd(second));

        splitter.Start();
        splitter.Write(mediaType);
        // After the media type, the first video frame must be a sync point, and frame 1 is not.
        Assert.Throws<GeneralMediaException>(() => splitter.Write(frames[1]));
    }

    [Fact]
    public void DiscarderDropsAudioAndApplicationDataAndRewritesTheMediaType()
    {
        var output = new FrameCollector();
        // The discarder drops the audio and application-data frames and cuts their types out of
        // the media-type frame.
        var discarder = new MediaFrameDiscarder(TestMedia.MediaTypes, true, true) { Output = output };
        var video = TestMedia.H264Frames(1).Single();

        foreach (var frame in new[] { AllFormatsMediaTypeFrame(), Frame(MajorFormat.Audio), Frame(MajorFormat.ApplicationData), video })
        {
            discarder.Write(frame);
        }

        // The rewritten media-type frame lists only the video type.
        Assert.Equal([MajorFormat.Video], TestMedia.MediaTypes.GetMediaTypes(output.Frames[0]).Select(t => t.MajorFormat));
        Assert.Equal(video, output.Frames[1]);
        Assert.Equal(2, output.Frames.Count);
    }

    [Fact]
    public void FrameFilterPassesOnlyAcceptedFormatsOfAStreamThatHasThem()
    {
        var output = new FrameCollector();
        // Only media-type and video frames are accepted; the others are dropped without error.
        var filter = new MediaFrameFilter([MajorFormat.MediaType, MajorFormat.Video], TestMedia.MediaTypes) { Output = output };
        var mediaType = AllFormatsMediaTypeFrame();
        var video = TestMedia.H264Frames(1).Single();

        foreach (var frame in new[] { mediaType, Frame(MajorFormat.Audio), video, Frame(MajorFormat.ApplicationData) })
        {
            filter.Write(frame);
        }

        // The media-type frame passes through unchanged, with its audio and application-data types
        // kept.
        Assert.Equal([mediaType, video], output.Frames);
        var noMediaTypeFirst = new MediaFrameFilter([MajorFormat.Video], TestMedia.MediaTypes) { Output = new FrameCollector() };
        // A stream whose first frame is not its media type is refused.
        Assert.Throws<GeneralMediaException>(() => noMediaTypeFirst.Write(video));
        var noAudio = new MediaFrameFilter([MajorFormat.Video, MajorFormat.Audio], TestMedia.MediaTypes) { Output = new FrameCollector() };
        // A media type that lacks an accepted format, here audio, is refused.
        Assert.Throws<GeneralMediaException>(() => noAudio.Write(TestMedia.H264MediaTypeFrame()));
    }

    [Fact]
    public void LiveTimeAdjustmentShiftsTimesAndApplicationDataToTheWallClock()
    {
        var output = new FrameCollector();
        var filter = new LiveTimeAdjustmentFilter { Output = output };
        var video = TestMedia.H264Frames(3).ToList();
        // Application data 150 ms after the start, between video frames 1 and 2, carrying a UTC
        // time in its XML.
        var metadata = new MediaFrame(MajorFormat.ApplicationData, FrameType.Normal, false, TestMedia.Start.AddMilliseconds(150),
            Encoding.UTF8.GetBytes("<Event UtcTime=\"2024-01-02T03:04:05.15Z\" Source=\"1\"/>"));
        var afterJump = TestMedia.Video(3, TestMedia.H264AccessUnit(3, false));
        // A video frame ten seconds ahead: a jump in source time.
        var jumped = new MediaFrame(MajorFormat.Video, FrameType.Normal, false, TestMedia.Start.AddSeconds(10), afterJump.GetData());

        var before = DateTime.UtcNow;
        foreach (var frame in new[] { TestMedia.H264MediaTypeFrame(), video[0], video[1], metadata, video[2], jumped })
        {
            filter.Write(frame);
        }

        var after = DateTime.UtcNow;
        var times = output.Frames.Select(f => f.StartTime).ToList();
        // The media-type frame's time stays at MinValue.
        Assert.Equal(DateTime.MinValue, times[0]);
        // The first video frame is set to the wall clock at the moment of writing.
        Assert.InRange(times[1], before, after);
        // Later frames keep their offsets from the first (100, 150 and 200 ms). The ten-second
        // jump is not carried over: that frame comes out 20 ms after the one before.
        Assert.Equal(new double[] { 100, 150, 200, 220 }, times.Skip(2).Select(t => (t - times[1]).TotalMilliseconds));
        // The XML's UtcTime is rewritten to the frame's new time in round-trip format.
        Assert.Equal($"<Event UtcTime=\"{times[3]:O}\" Source=\"1\"/>", Encoding.UTF8.GetString(output.Frames[3].GetData()));
        // A retimed frame still equals its source, so this comparison covers the data and not the
        // start time.
        Assert.Equal(video[2], output.Frames[4]);
    }

    [Fact]
    public void StartTimeWaitHoldsAFrameUntilItsStartTime()
    {
        var output = new FrameCollector();
        var filter = new MediaFrameStartTimeWaitFilter { Output = output };
        var written = DateTime.UtcNow;
        // The frame's start time is 100 ms after it is written, so Write has to wait about that
        // long before passing it on.
        var frame = new MediaFrame(MajorFormat.Video, FrameType.SyncPoint, false, written.AddMilliseconds(100), TestMedia.H264AccessUnit(0, true));

        filter.Write(frame);

        // The wait is slept in whole milliseconds.
        Assert.True(DateTime.UtcNow - written >= TimeSpan.FromMilliseconds(98));
        Assert.Equal(frame, Assert.Single(output.Frames));
    }

    [Fact]
    public void LoopingFilterRestartsItsSourceAtEndOfStream()
    {
        var mediaType = TestMedia.H264MediaTypeFrame();
        var frames = TestMedia.H264Frames(3).ToList();
        // The factory is called for each pass and builds a fresh source holding the media type,
        // three frames and end of stream.
        var looping = new FileLoopingFilter(() =>
        {
            var source = new FrameSource([mediaType, .. frames, MediaFrame.CreateEndOfStreamFrame()]);
            return new FileLoopingFilters { ReadFilter = source, SourceFilter = source };
        });

        looping.Start();
        // Eight reads cover one full pass, a second pass and the start of a third.
        var read = Enumerable.Range(0, 8).Select(_ => looping.Read()).ToList();

        // The media type comes only once and end of stream never appears: later passes give only
        // the frames.
        Assert.Equal([mediaType, .. frames, .. frames, frames[0]], read);
    }

    [Fact]
    public void DiagnosticsReportFramesPerSecondPerFormatEachInterval()
    {
        // A settable clock fixes the arrival time of each frame.
        var clock = new TestClock { UtcNow = TestMedia.Start };
        var filter = new DiagnosticFilter(clock, TestMedia.MediaTypes) { Output = new FrameCollector(), UpdateInterval = TimeSpan.FromSeconds(1) };
        var updates = new List<DiagnosticInfo>();
        filter.DiagnosticUpdate += (_, e) => updates.Add(e.Information);

        filter.Start();
        filter.Write(TestMedia.H264MediaTypeFrame());
        // Twenty video frames at 100 ms steps reach 2 s; an audio frame follows every fourth one,
        // five in all.
        for (var i = 1; i <= 20; i++)
        {
            clock.UtcNow = TestMedia.Start.AddMilliseconds(100 * i);
            filter.Write(TestMedia.Video(i, TestMedia.H264AccessUnit(i, i % 5 == 0)));
            if (i % 4 == 0)
            {
                filter.Write(Frame(MajorFormat.Audio));
            }
        }

        // An update falls due each time the clock reaches a whole second, that is, on video frames
        // 10 and 20.
        Assert.Equal([TestMedia.Start.AddSeconds(1), TestMedia.Start.AddSeconds(2)], updates.Select(u => u.DateTime));
        // Frames 1 to 10 and frames 11 to 20 give 10 video frames in each one-second interval.
        Assert.All(updates, u => Assert.Equal(10, u.GetPerSecond(MajorFormat.Video)));
        // The audio after frames 4 and 8 counts in the first interval and the audio after 12 and
        // 16 in the second; the audio after frame 20 is written after that update.
        Assert.All(updates, u => Assert.Equal(2, u.GetPerSecond(MajorFormat.Audio)));
        // The media type was written only at the start, before the first interval closed.
        Assert.Equal(0, updates[1].GetPerSecond(MajorFormat.MediaType));
        // Both the media type's default rate and the 100 ms frame spacing give 10 fps.
        Assert.Equal(10.0, updates[1].TryGetExpectedVideoFps());
    }

    [Fact]
    public void OnFirstVideoFrameFiresOnceForTheFirstVideoFrame()
    {
        var output = new FrameCollector();
        var seen = new List<MediaFrame>();
        var filter = new OnFirstVideoFrameWriteFilter { Output = output, OnFirstVideoFrame = seen.Add };
        // The first video frame is frames[2], after the media type and an audio frame.
        MediaFrame[] frames = [TestMedia.H264MediaTypeFrame(), Frame(MajorFormat.Audio), .. TestMedia.H264Frames(2)];

        foreach (var frame in frames)
        {
            filter.Write(frame);
        }

        // The callback fires once, although two video frames pass.
        Assert.Equal([frames[2]], seen);
        // The filter passes every frame on unchanged, including the frames before the first video.
        Assert.Equal(frames, output.Frames);
    }

    [Fact]
    public async Task PushContentCopiesWhatItsCallbackWritesAndEndsQuietlyOnCancellation()
    {
        var written = new MemoryStream();
        await new PushStreamContent(async stream =>
        {
            await stream.WriteAsync(Encoding.ASCII.GetBytes("--frame\r\n"));
            await stream.WriteAsync(TestMedia.Sps);
        }).CopyToAsync(written);
        // The content carries exactly what the callback writes, in order.
        Assert.Equal([.. Encoding.ASCII.GetBytes("--frame\r\n"), .. TestMedia.Sps], written.ToArray());

        // A canceled callback ends the copy without an exception, while any other exception
        // reaches the caller.
        await new PushStreamContent(_ => Task.FromCanceled(new CancellationToken(true))).CopyToAsync(Stream.Null);
        await Assert.ThrowsAsync<InvalidOperationException>(() => new PushStreamContent(_ => throw new InvalidOperationException()).CopyToAsync(Stream.Null));
    }

    /// <summary>A media-type frame of H.264 video, G.711 audio and application data (the media-type service's encoding).</summary>
    internal static MediaFrame AllFormatsMediaTypeFrame()
    {
        // The payload is laid out as the media-type service encodes it: a count of types, then
        // each type's fields.
        var data = new MemoryStream();
        var writer = new BinaryWriter(data);
        writer.Write(3);
        // The H.264 frame's own payload starts with its type count; [4..] skips that count and
        // keeps only the video type.
        writer.Write(TestMedia.H264MediaTypeFrame().GetData()[4..]);
        foreach (var value in new[] { (int)MajorFormat.Audio, (int)DirectShowMediaSubtype.G711, (int)AudioEncoding.G711, 8000, 1 })
        {
            writer.Write(value);
        }

        // Application data goes in as the third type.
        writer.Write((int)MajorFormat.ApplicationData);
        writer.Write(0);
        return new MediaFrame(MajorFormat.MediaType, FrameType.SyncPoint, false, DateTime.MinValue, data.ToArray());
    }

    /// <summary>
    /// The payload is the format's name, so frames of different formats differ in their data.
    /// </summary>
    internal static MediaFrame Frame(MajorFormat format) =>
        new(format, FrameType.SyncPoint, false, TestMedia.Start, Encoding.ASCII.GetBytes(format.ToString()));

    /// <summary>
    /// Reads until end of stream, which is left out of the list; the tests call it once the
    /// splitter has stopped.
    /// </summary>
    private static List<MediaFrame> ReadToEnd(IMediaFrameSplitterOutput output)
    {
        var frames = new List<MediaFrame>();
        for (var frame = output.Read(); frame.MajorFormat != MajorFormat.EndOfStream; frame = output.Read())
        {
            frames.Add(frame);
        }

        return frames;
    }

    /// <summary>
    /// A clock whose time the test sets, so diagnostic intervals depend only on the written frames.
    /// </summary>
    private sealed class TestClock : ITimeSource
    {
        public DateTime UtcNow { get; set; }
    }

    /// <summary>
    /// Serves a fixed list once; reading past its end makes Dequeue throw
    /// InvalidOperationException.
    /// </summary>
    private sealed class FrameSource(IEnumerable<MediaFrame> frames) : IMediaFrameReadFilter, ISourceFilter
    {
        private readonly Queue<MediaFrame> frames = new(frames);

        public void Start()
        {
        }

        public MediaFrame Read() => frames.Dequeue();

        public FilterInfo GetFilterInfo() => new(nameof(FrameSource), GetHashCode());

        public void EndStreaming()
        {
        }

        public void AbortStreaming()
        {
        }
    }
}

/// <summary>The end of a filter chain: keeps what it is given and the name of the thread that gave it.</summary>
internal sealed class FrameCollector : IWriteFilter<MediaFrame>
{
    public List<MediaFrame> Frames { get; } = [];

    public List<string> Threads { get; } = [];

    /// <summary>
    /// Runs before a frame is kept, so a test can hold the writing thread inside Write.
    /// </summary>
    public Action BeforeWrite { get; init; } = () => { };

    public bool Stopped { get; private set; }

    public void Start()
    {
    }

    public void Stop() => Stopped = true;

    public void Write(MediaFrame mediaItem)
    {
        BeforeWrite();
        Frames.Add(mediaItem);
        // Records the name of the writing thread, which is null for a thread that was never named.
        Threads.Add(Thread.CurrentThread.Name);
    }

    public FilterInfo GetFilterInfo() => new(nameof(FrameCollector), GetHashCode());
}
