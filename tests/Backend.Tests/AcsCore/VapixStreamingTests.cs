/*
 * Checks how camera streams are requested and started. The URL builders are called directly.
 * Filter threads are built through VapixFilterThreadCreator from an AxisCamera and a stream
 * configuration. MJPEG threads run against a local CameraServer, while RTSP threads are only set
 * up through an HttpRtspClientInitializerService whose captured configuration is then inspected.
 * FrameSink collects delivered frames across threads and signals once enough video has come, and a
 * last test checks AverageBitrateHelper's storage and bitrate sums.
 */
using AcsCore.VapixMediaStreaming;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using Axis.MediaStreaming.RtspClient.HttpConnection;
using AxisNetworkCamera;
using Xunit;

namespace Backend.Tests.AcsCore;

/// <summary>Camera streaming over VAPIX: URLs, filter threads against the camera stand-in, bitrate sizing.</summary>
public class VapixStreamingTests
{
    [Fact]
    public void UrlBuildersGiveTheVapixUrls()
    {
        // The address may carry a port (IP:port): the MJPEG URL takes the HTTP(S) port instead, RTSP URLs keep it.
        var camera = Camera("127.0.0.1:554", 8080, firmwareGeneration: 5);
        // For MJPEG, 7.5 fps is rounded to fps=8, view 1 becomes camera=2, and the port after the
        // address gives way to the HTTP port 8080.
        Assert.Equal(
            "http://127.0.0.1:8080/axis-cgi/mjpg/video.cgi?camera=2&fps=8&resolution=320x240&compression=30",
            VapixMjpegUrlBuilder.GetUrl(camera, Video(VideoEncoding.MJpeg, "320x240", 7.5, view: 1, compression: 30)).AbsoluteUri);
        // Generation 2 over HTTPS uses the HTTPS port 8443 set by Camera rather than port 80.
        var generation2 = Camera("127.0.0.1", 80, firmwareGeneration: 2, SchemaMode.Https);
        // The maximum target rate with no resolution gives req_fps=1000 and showlength=1, with no
        // fps or resolution parameter.
        Assert.Equal(
            "https://127.0.0.1:8443/axis-cgi/mjpg/video.cgi?camera=1&req_fps=1000&showlength=1",
            VapixMjpegUrlBuilder.GetUrl(generation2, Video(VideoEncoding.MJpeg, null, VideoConfiguration.MaxTargetFrameRate)).AbsoluteUri);

        var h264 = new VideoConfiguration(
            new VideoView(0),
            new VideoEncodingConfiguration(VideoEncoding.H264, "640x480", 20, 32),
            15,
            new VideoOverlayConfiguration(showClock: true, showDate: false));
        // Live RTSP keeps the address's port 554. The stream profile comes first, then camera,
        // codec, rate, key-frame interval, resolution, compression, overlay, audio, analytics and
        // failover parameters.
        var live = new VapixMediaStreamConfiguration(h264, 1, AudioRequest.AudioRequired, AnalyticsRequest.BoundingBox, true, "Quality");
        Assert.Equal(
            "rtsp://127.0.0.1:554/axis-media/media.amp?streamprofile=Quality&camera=1&videocodec=h264&fps=15&videokeyframeinterval=32"
            + "&resolution=640x480&compression=20&clock=1&date=0&audio=1&audiochannel=2&analytics=box&failoverrecordinglength=0",
            VapixRtspUrlBuilder.GetLiveUrl(live, camera).AbsoluteUri);
        // With no resolution or compression, those parameters are left out, while fps=0 is still
        // written.
        var av1 = new VapixMediaStreamConfiguration(Video(VideoEncoding.Av1, null, 0), null, AudioRequest.NoAudio, AnalyticsRequest.Polygon);
        Assert.Equal(
            "rtsp://127.0.0.1:554/axis-media/media.amp?camera=1&videocodec=av1&fps=0&audio=0&analytics=polygon",
            VapixRtspUrlBuilder.GetLiveUrl(av1, camera).AbsoluteUri);
        var av1KeyFrames = new VideoConfiguration(new VideoView(0), new VideoEncodingConfiguration(VideoEncoding.Av1, keyFrameInterval: 16), null);
        // A key-frame interval is written for AV1 as well.
        Assert.Contains("&videokeyframeinterval=16", VapixRtspUrlBuilder.GetLiveUrl(new VapixMediaStreamConfiguration(av1KeyFrames, null), camera).AbsoluteUri);
        // No video configuration gives video=0.
        Assert.Equal(
            "rtsp://127.0.0.1:554/axis-media/media.amp?video=0&audio=1",
            VapixRtspUrlBuilder.GetLiveUrl(new VapixMediaStreamConfiguration(null, null, AudioRequest.AudioRequired), camera).AbsoluteUri);

        var generation4 = Camera("127.0.0.1:554", 80, firmwareGeneration: 4);
        var mpeg4 = new VapixMediaStreamConfiguration(Video(VideoEncoding.Mpeg4, null, null, view: 2), null);
        // On firmware generation 4, an MPEG-4 stream uses the older path with the view plus one,
        // so view 2 becomes 3.
        Assert.Equal("rtsp://127.0.0.1:554/mpeg4/3/media.amp", VapixRtspUrlBuilder.GetLiveUrl(mpeg4, generation4).AbsoluteUri);
        // AV1 is refused on generation 4.
        Assert.Throws<GeneralMediaException>(() => VapixRtspUrlBuilder.GetLiveUrl(av1, generation4));

        // Playback requests the recording by its id, with pull=1.
        Assert.Equal(
            "rtsp://127.0.0.1:554/axis-media/media.amp?recordingid=20240102_0304&pull=1",
            VapixRtspUrlBuilder.GetPlaybackUrl("20240102_0304", camera).AbsoluteUri);
        var metadata = new ApplicationDataConfiguration(ApplicationDataFormat.MetadataFormat, "eventtopic=onvif:Device");
        // Metadata streams turn video and audio off, then append the configuration's parameter
        // string as given.
        Assert.Equal(
            "rtsp://127.0.0.1:554/axis-media/media.amp?video=0&audio=0&metadata=1&event=on&eventtopic=onvif:Device",
            VapixRtspUrlBuilder.GetMetadataUrl(metadata, camera).AbsoluteUri);
    }

    [Fact]
    public void MjpegThreadDeliversTheCamerasPicturesAfterAMediaType()
    {
        // The server is given port 0 and the thread connects to the port it reports.
        using var server = new CameraServer(0, "root", "secret");
        // Enough is set once three video frames have arrived.
        var sink = new FrameSink(videoFramesWanted: 3);
        var thread = Creator().Create(
            sink,
            Camera("127.0.0.1", server.Port, 5, password: "secret"),
            new VapixMediaStreamConfiguration(Video(VideoEncoding.MJpeg, "160x120", 25), null));
        Exception error = null;
        // The last error is kept so that a failed wait can report it.
        thread.Error += (_, e) => error = e.GetException();

        thread.Start();
        // Waits at most 20 s for three pictures before stopping the thread.
        var delivered = sink.Enough.Wait(TimeSpan.FromSeconds(20));
        thread.Stop();

        Assert.True(delivered, error?.ToString());
        // Stopping the thread also stops the sink.
        Assert.True(sink.Stopped);
        var frames = sink.Frames;
        // The first frame is a media type for MJPEG at the requested 160x120.
        var video = TestMedia.MediaTypes.GetMediaInformation(frames[0]).Video;
        Assert.Equal((VideoEncoding.MJpeg, 160, 120), (video.VideoEncoding, video.Resolution.Width, video.Resolution.Height));
        Assert.All(frames.Skip(1), frame =>
        {
            // Every picture is a UTC-timed sync point whose data is the server's blank JPEG of
            // that size.
            Assert.Equal((MajorFormat.Video, FrameType.SyncPoint, DateTimeKind.Utc), (frame.MajorFormat, frame.FrameType, frame.StartTime.Kind));
            Assert.Equal(CameraServer.BlankJpeg(160, 120), frame.GetData());
        });
        // Order is a stable sort, so the sorted copy equals the list only if start times never go
        // backwards.
        Assert.Equal(frames.Skip(1).Select(f => f.StartTime).Order(), frames.Skip(1).Select(f => f.StartTime));
    }

    [Fact]
    public void MjpegThreadWithWrongCredentialsEndsInAnAuthenticationError()
    {
        using var server = new CameraServer(0, "root", "secret");
        var sink = new FrameSink(videoFramesWanted: 1);
        var thread = Creator().Create(
            sink,
            Camera("127.0.0.1", server.Port, 5, password: "wrong"),
            new VapixMediaStreamConfiguration(Video(VideoEncoding.MJpeg, null, null), null));
        var failed = new TaskCompletionSource<Exception>();
        // Error may fire more than once; TrySetResult keeps the first exception and ignores the
        // rest.
        thread.Error += (_, e) => failed.TrySetResult(e.GetException());

        thread.Start();
        var ended = failed.Task.Wait(TimeSpan.FromSeconds(20));
        thread.Stop();

        Assert.True(ended);
        // The wrong password gives an authentication error and no frames at all.
        Assert.IsType<AuthenticationMediaException>(failed.Task.Result);
        Assert.Empty(sink.Frames);
    }

    [Fact]
    public void UnsupportedEncodingOrNothingRequestedIsRefused()
    {
        var camera = Camera("127.0.0.1", 80, 5);
        var defaultEncoding = new VapixMediaStreamConfiguration(Video(VideoEncoding.DefaultEncoding, null, null), null);
        // Create itself throws ArgumentException for the default encoding.
        Assert.Throws<ArgumentException>(() => Creator().Create(new FrameSink(1), camera, defaultEncoding));
        var nothing = new VapixMediaStreamConfiguration(null, null, AudioRequest.NoAudio);
        // A request for neither video nor audio is refused as well.
        Assert.Throws<ArgumentException>(() => Creator().Create(new FrameSink(1), camera, nothing));
    }

    [Fact]
    public void RtspThreadsAreSetUpWithTheLiveOrPlaybackUrlThroughTheHttpTunnel()
    {
        var rtsp = new HttpRtspClientInitializerService();
        var camera = Camera("127.0.0.1:554", 8080, 5, proxyAddress: "127.0.0.1:3128");
        var h264 = new VapixMediaStreamConfiguration(Video(VideoEncoding.H264, null, null), null, AudioRequest.NoAudio);

        // The initializer service holds the configuration from the latest Create, so it is read
        // after each call, before the next call replaces it.
        Creator(rtsp).Create(new FrameSink(1), camera, h264);
        var live = rtsp.Configuration;
        Creator(rtsp).Create(new FrameSink(1), camera, "20240102_0304", TestMedia.Start);
        var playback = rtsp.Configuration;

        Assert.Equal("rtsp://127.0.0.1:554/axis-media/media.amp?camera=1&videocodec=h264&audio=0", live.SessionParameters.ResourceUri.AbsoluteUri);
        // The RTSP session is tunneled over HTTP to port 8080 on the same path, without the query.
        Assert.Equal("http://127.0.0.1:8080/axis-media/media.amp", live.HttpConnectionConfiguration.Uri.AbsoluteUri);
        // The camera's user, password and proxy address go to the tunnel.
        Assert.Equal(("root", "secret", "127.0.0.1:3128"), (live.HttpConnectionConfiguration.Credential.UserName,
            live.HttpConnectionConfiguration.Credential.Password, live.HttpConnectionConfiguration.ProxyAddress));
        Assert.Equal("rtsp://127.0.0.1:554/axis-media/media.amp?recordingid=20240102_0304&pull=1", playback.SessionParameters.ResourceUri.AbsoluteUri);
        // Playback starts from the requested time.
        Assert.Equal(TestMedia.Start, playback.SessionParameters.WhenToStartPlayback);
    }

    [Theory]
    [InlineData(1, 8192, 1024)]
    public void AverageBitrateHelperRoundTripsStorageAndBitrate(int storageGB, int retentionSeconds, int bitrateKbit)
    {
        var retention = TimeSpan.FromSeconds(retentionSeconds);
        // 1 GB over 8192 s is 2^30 bytes × 8 bits / 8192 s = 2^20 bit/s. That equals 1024 kbit/s
        // only when kilo and giga are counted in powers of 1024, so the helper must count that way
        // for this round trip to hold.
        Assert.Equal(bitrateKbit, AverageBitrateHelper.CalculateAverageBitrate(storageGB, null, retention));
        Assert.Equal(storageGB, AverageBitrateHelper.CalculateMaxStorageSpace(bitrateKbit, retention));
        // A bitrate passed in below the computed figure comes back unchanged.
        Assert.Equal(bitrateKbit / 2, AverageBitrateHelper.CalculateAverageBitrate(storageGB, bitrateKbit / 2, retention));
        // Retention beyond 3652 days adds no storage: 5000 days gives the same figure as 3652.
        Assert.Equal(
            AverageBitrateHelper.CalculateMaxStorageSpace(bitrateKbit, TimeSpan.FromDays(3652)),
            AverageBitrateHelper.CalculateMaxStorageSpace(bitrateKbit, TimeSpan.FromDays(5000)));
    }

    /// <summary>
    /// Every test uses the same timeouts and settings; a test may pass its own RTSP initializer to
    /// inspect what the creator hands it.
    /// </summary>
    private static VapixFilterThreadCreator Creator(IHttpRtspClientInitializerService rtsp = null) =>
        new(rtsp ?? new HttpRtspClientInitializerService(), "Backend tests", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10),
            new ClockDriftSettings(TimeSpan.FromSeconds(1)), 100, 10);

    /// <summary>
    /// The user, RTSP port 0 and HTTPS port 8443 are fixed; only the address, HTTP port,
    /// generation, schema, password and proxy vary.
    /// </summary>
    private static AxisCamera Camera(string address, int httpPort, int? firmwareGeneration, SchemaMode schema = SchemaMode.Http,
        string password = "secret", string proxyAddress = null) =>
        new(address, 0, httpPort, 8443, firmwareGeneration, "root", password, "", schema, proxyAddress);

    /// <summary>
    /// view is zero-based, and the URLs above show it plus one.
    /// </summary>
    private static VideoConfiguration Video(VideoEncoding encoding, string resolution, double? fps, int view = 0, int? compression = null) =>
        new(new VideoView(view), new VideoEncodingConfiguration(encoding, resolution, compression), fps);

    /// <summary>The caller's sink: keeps the frames it is given.</summary>
    private sealed class FrameSink(int videoFramesWanted) : IWriteFilter<MediaFrame>
    {
        /// <summary>
        /// Frames arrive on the stream's thread while the test reads them, so every access takes
        /// this lock.
        /// </summary>
        private readonly List<MediaFrame> frames = new();

        public ManualResetEventSlim Enough { get; } = new();

        public bool Stopped { get; private set; }

        public List<MediaFrame> Frames
        {
            get
            {
                lock (frames)
                {
                    // Returns a copy, so callers can enumerate it while writes continue.
                    return frames.ToList();
                }
            }
        }

        public void Start()
        {
        }

        public void Stop() => Stopped = true;

        public void Write(MediaFrame mediaItem)
        {
            lock (frames)
            {
                frames.Add(mediaItem);
                // Counts only video frames, not the media type, against the number wanted.
                if (frames.Count(f => f.MajorFormat == MajorFormat.Video) >= videoFramesWanted)
                {
                    Enough.Set();
                }
            }
        }

        public FilterInfo GetFilterInfo() => new(nameof(FrameSink), GetHashCode());
    }
}
