// Stand-in for Axis.MediaStreaming's live-stream plumbing (the maker's media library, not available): the filter
// thread and the frame filters that the camera pipeline is built from.
using Axis.MediaStreaming.MediaExceptions;

namespace Axis.MediaStreaming
{
    public class ClockDriftSettings
    {
        public ClockDriftSettings(TimeSpan tolerance)
        {
            Tolerance = tolerance;
        }

        /// <summary>How far a camera's clock may drift from this machine's before frame times are corrected.</summary>
        public TimeSpan Tolerance { get; }
    }

    /// <summary>
    /// A named thread that pumps the bytes its Input reads to its Output until it is stopped or the Input ends. Start
    /// starts the Output on the caller's thread; the thread starts the Source, and ends it and stops the Output when
    /// it ends. A failure of the stream ends the thread and is raised as <see cref="Error"/>.
    /// </summary>
    public class ByteFilterThread : IFilterThread
    {
        private readonly ThreadPriority priority;
        private readonly int bufferSize;
        private readonly object syncRoot = new();
        private Thread? thread;
        private volatile bool stopping;

        public ByteFilterThread(ThreadPriority priority, int bufferSize)
        {
            ArgumentOutOfRangeException.ThrowIfNegativeOrZero(bufferSize);
            this.priority = priority;
            this.bufferSize = bufferSize;
        }

        public event EventHandler<ErrorEventArgs>? Error;

        public string? ThreadName { get; set; }

        public ISourceFilter? Source { get; set; }

        public IByteReadFilter? Input { get; set; }

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public void Start()
        {
            lock (syncRoot)
            {
                if (thread != null)
                {
                    throw new InvalidOperationException("The filter thread is already started.");
                }

                if (Input == null || Output == null)
                {
                    throw new InvalidOperationException("The filter thread has no input or output.");
                }

                stopping = false;
                Output.Start();
                thread = new Thread(Run) { Name = ThreadName, Priority = priority, IsBackground = true };
                thread.Start();
            }
        }

        public void Stop()
        {
            Thread? running;
            lock (syncRoot)
            {
                running = thread;
                thread = null;
            }

            if (running == null)
            {
                return;
            }

            stopping = true;
            Source?.EndStreaming();
            if (running != Thread.CurrentThread)
            {
                running.Join();
            }
        }

        private void Run()
        {
            Exception? error = null;
            try
            {
                Source?.Start();
                var buffer = new byte[bufferSize];
                int count;
                while (!stopping && (count = Input!.Read(buffer, 0, buffer.Length)) > 0)
                {
                    Output!.Write(new ByteArraySpan(buffer, 0, (uint)count));
                }
            }
            catch (Exception e) when (!stopping)
            {
                error = e;
            }
            catch (Exception)
            {
                // Stopping ends the source, which breaks off the read.
            }
            finally
            {
                error = Finish(error);
            }

            if (error != null)
            {
                Error?.Invoke(this, new ErrorEventArgs(error));
            }
        }

        private Exception? Finish(Exception? error)
        {
            try
            {
                Source?.EndStreaming();
                Output!.Stop();
            }
            catch (Exception e)
            {
                error ??= e;
            }

            return error;
        }
    }

    /// <summary>
    /// Checks each media-type frame of a stream against the expected video encoding (none is checked for
    /// <see cref="VideoEncoding.Unknown"/>) and the accepted audio encodings (<see cref="AudioEncoding.NoAudio"/>
    /// accepts a stream without audio), and fails the stream if they differ; frames pass on unchanged.
    /// </summary>
    public class MediaFormatVerifier : IWriteFilter<MediaFrame>
    {
        private readonly IAxisMediaTypeService mediaTypeService = new AxisMediaTypeService();
        private readonly VideoEncoding videoEncoding;
        private readonly List<AudioEncoding> acceptedAudioEncodings;

        public MediaFormatVerifier(VideoEncoding videoEncoding, IEnumerable<AudioEncoding> acceptedAudioEncodings)
        {
            this.videoEncoding = videoEncoding;
            this.acceptedAudioEncodings = acceptedAudioEncodings.ToList();
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start() => Output!.Start();

        public void Stop() => Output!.Stop();

        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.MediaType)
            {
                Verify(mediaTypeService.GetMediaTypes(mediaItem));
            }

            Output!.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo() => new(nameof(MediaFormatVerifier), GetHashCode(), Output!.GetFilterInfo());

        private void Verify(IReadOnlyList<AxisMediaType> mediaTypes)
        {
            var video = mediaTypeService.TryGetVideoInformation(mediaTypes);
            if (videoEncoding != VideoEncoding.Unknown && video?.VideoEncoding != videoEncoding)
            {
                throw new UnsupportedVideoCodecMediaException(
                    $"Expected {videoEncoding} video, the stream has {video?.VideoEncoding.ToString() ?? "no video"}.");
            }

            var audio = mediaTypeService.TryGetAudioInformation(mediaTypes)?.AudioEncoding ?? AudioEncoding.NoAudio;
            if (!acceptedAudioEncodings.Contains(audio))
            {
                throw new UnsupportedAudioCodecMediaException(
                    $"Audio {audio} is not accepted; expected one of {string.Join(", ", acceptedAudioEncodings)}.");
            }
        }
    }

    /// <summary>Drops video frames until the first video sync point; other frames pass.</summary>
    public class InitialVideoSyncPointFilter : IWriteFilter<MediaFrame>
    {
        private bool syncPointSeen;

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start()
        {
            syncPointSeen = false;
            Output!.Start();
        }

        public void Stop() => Output!.Stop();

        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.Video)
            {
                syncPointSeen |= mediaItem.IsSyncPoint;
                if (!syncPointSeen)
                {
                    return;
                }
            }

            Output!.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo() => new(nameof(InitialVideoSyncPointFilter), GetHashCode(), Output!.GetFilterInfo());
    }

    /// <summary>Fails a stream whose video goes more than the given number of frames without a sync point.</summary>
    public class NonSyncPointLimiter : IWriteFilter<MediaFrame>
    {
        private readonly int maxNonSyncPointFrames;
        private int nonSyncPointFrames;

        public NonSyncPointLimiter(int maxNonSyncPointFrames)
        {
            this.maxNonSyncPointFrames = maxNonSyncPointFrames;
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start()
        {
            nonSyncPointFrames = 0;
            Output!.Start();
        }

        public void Stop() => Output!.Stop();

        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.Video)
            {
                nonSyncPointFrames = mediaItem.IsSyncPoint ? 0 : nonSyncPointFrames + 1;
                if (nonSyncPointFrames > maxNonSyncPointFrames)
                {
                    throw new MissingDataMediaException(
                        $"More than {maxNonSyncPointFrames} video frames in a row without a sync point.");
                }
            }

            Output!.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo() => new(nameof(NonSyncPointLimiter), GetHashCode(), Output!.GetFilterInfo());
    }
}
