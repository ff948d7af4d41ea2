/*
 * Checks MediaFrameTranscodingFilter on a time-ordered stream whose start time is 250 ms after the
 * first frame. With the redaction configuration, H.264 input must come out as H.264 and MJPEG
 * input as MJPEG, both at 320x240. Every output video frame must be a sync point with the box
 * masked where it should be at that frame's time. Without a configuration, frames pass unchanged
 * except audio before the start. Without video in the media type, nothing comes out. Run writes
 * every frame between Start and Stop and returns what the collector received.
 */
using AcsCore.Transcoding;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Codecs.H264;
using Newtonsoft.Json;
using Xunit;

namespace Backend.Tests.AcsCore;

public class MediaFrameTranscodingFilterTests
{
    // One box masked with effect 200 at a quarter of the picture, moved right half a second in.
    private const string Redaction = """
        {"VideoEncodingFormat": "Automatic", "VideoRedactionConfiguration": {"BackgroundMaskingEffect": 0, "BoundingBoxStates": [
          {"Id": 7, "MaskingEffect": 200, "HasEndPoint": false, "KeyFrameStates": [
            {"TimeStamp": "2024-01-02T03:04:05Z", "PositionX": 0.25, "PositionY": 0.5, "SizeX": 0.25, "SizeY": 0.25},
            {"TimeStamp": "2024-01-02T03:04:05.5Z", "PositionX": 0.5, "PositionY": 0.5, "SizeX": 0.25, "SizeY": 0.25}]}]}}
        """;

    /// <summary>
    /// The filter's start time is 250 ms in. The audio frame at 50 ms lies before it and the one at
    /// 850 ms after it.
    /// </summary>
    private static readonly DateTime StartTime = TestMedia.Start.AddMilliseconds(250);

    [Theory]
    [InlineData(true, VideoEncoding.H264)]
    [InlineData(false, VideoEncoding.MJpeg)]
    public void Reencodes_video_after_the_start_with_the_boxes_masked(bool isH264, VideoEncoding expectedEncoding)
    {
        // The MJPEG payloads are five bytes each: start marker, frame index, end marker.
        var input = Stream(
            isH264 ? TestMedia.H264MediaTypeFrame() : TestMedia.MjpegMediaTypeFrame(),
            isH264 ? TestMedia.H264Frames(10) : Enumerable.Range(0, 10).Select(i => TestMedia.Video(i, [0xFF, 0xD8, (byte)i, 0xFF, 0xD9])));

        var output = Run(JsonConvert.DeserializeObject<TranscodingConfiguration>(Redaction), input);

        // The first output frame is the new media type, and it must announce the expected encoding
        // at 320x240.
        var video = TestMedia.MediaTypes.GetMediaInformation(output[0]).Video;
        Assert.Equal((expectedEncoding, 320, 240), (video.VideoEncoding, video.Resolution.Width, video.Resolution.Height));
        // After the media type, the output must hold exactly the input's non-header frames at or
        // after the start, audio included, with the same formats and times in order.
        var expected = input.Where(f => f.MajorFormat != MajorFormat.MediaType && f.StartTime >= StartTime);
        Assert.Equal(expected.Select(f => (f.MajorFormat, f.StartTime)), output.Skip(1).Select(f => (f.MajorFormat, f.StartTime)));
        foreach (var frame in output.Where(f => f.MajorFormat == MajorFormat.Video))
        {
            var pixels = Pixels(frame, expectedEncoding);
            // Row 150 lies in the box's rows 120 to 180 (0.5 and 0.25 of 240). Column 100 falls in
            // columns 80 to 160 and column 200 in 160 to 240 (0.25 and 0.5 of 320). The test
            // expects the masked column to switch at 500 ms.
            var (masked, clear) = frame.StartTime < TestMedia.Start.AddMilliseconds(500) ? (100, 200) : (200, 100);
            Assert.Equal(FrameType.SyncPoint, frame.FrameType);
            // Each picture must have 320 x 240 pixels, with the expected masked value in the
            // masked column and the clear value in the other.
            Assert.Equal((320 * 240, unchecked((int)0xFFC8C8C8), unchecked((int)0xFF808080)), (pixels.Length, pixels[(150 * 320) + masked], pixels[(150 * 320) + clear]));
        }
    }

    [Fact]
    public void Without_a_configuration_passes_every_frame_but_audio_before_the_start()
    {
        var input = Stream(TestMedia.H264MediaTypeFrame(), TestMedia.H264Frames(10));

        var output = Run(null, input);

        // With no configuration, video before the start still passes, and only the audio frame at
        // 50 ms is dropped.
        Assert.Equal(input.Where(f => f.MajorFormat != MajorFormat.Audio || f.StartTime >= StartTime), output);
    }

    [Fact]
    public void Without_video_in_the_header_drops_the_video_it_cannot_transcode()
    {
        // A media-type frame that lists no media types gives the filter no video format to work
        // from. The whole output is empty, the header included.
        var output = Run(JsonConvert.DeserializeObject<TranscodingConfiguration>(Redaction), [TestMedia.MediaTypes.CreateMediaTypeFrame([]), .. TestMedia.H264Frames(3)]);

        Assert.Empty(output);
    }

    // The media-type frame, then the video frames with audio before the start and near the end, in time order.
    private static List<MediaFrame> Stream(MediaFrame mediaType, IEnumerable<MediaFrame> video) =>
        [mediaType, .. video.Concat(new[] { 50, 850 }.Select(ms => new MediaFrame(MajorFormat.Audio, FrameType.SyncPoint, false, TestMedia.Start.AddMilliseconds(ms), [1, 2, (byte)ms]))).OrderBy(f => f.StartTime)];

    private static List<MediaFrame> Run(TranscodingConfiguration configuration, IEnumerable<MediaFrame> input)
    {
        var collector = new FrameCollector();
        // Stop is called before the collector's frames are returned.
        var filter = new MediaFrameTranscodingFilter(TestMedia.MediaTypes, StartTime, configuration) { Output = collector };
        filter.Start();
        foreach (var frame in input)
        {
            filter.Write(frame);
        }

        filter.Stop();
        return collector.Frames;
    }

    // The picture: MJPEG frames carry it as is; H.264 frames in their last NAL unit, after its header, escaped.
    private static int[] Pixels(MediaFrame frame, VideoEncoding encoding)
    {
        var data = frame.GetData();
        if (encoding == VideoEncoding.H264)
        {
            // The picture is in the last NAL unit of the frame. The Where below drops index 0, the
            // NAL header byte.
            var nalUnit = NalUnitPrefixService.TryGetNalUnits(data, NalUnitPrefixFormat.NalUnitPrefixFormatLongJvt)[^1].ToByteArray();
            // This removes H.264 emulation-prevention bytes: any 3 that follows two zero bytes is
            // skipped, restoring the raw pixel bytes.
            data = nalUnit.Where((b, i) => i > 0 && !(b == 3 && i >= 3 && nalUnit[i - 1] == 0 && nalUnit[i - 2] == 0)).ToArray();
        }

        // Four bytes per pixel, copied into ints in the machine's byte order. A trailing partial
        // pixel is left out.
        var pixels = new int[data.Length / 4];
        Buffer.BlockCopy(data, 0, pixels, 0, pixels.Length * 4);
        return pixels;
    }
}
