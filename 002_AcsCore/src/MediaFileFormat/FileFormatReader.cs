/*
 * Reads media frames from a stored file in the order an index gives and hands them out one at a
 * time through Read. An IndexNavigator built from the index reader picks frame positions, either
 * by seeking with SetStartTime or by stepping forward. The media format reader fetches each raw
 * frame, and the file format handler turns it into a MediaFrame using the video and audio
 * encodings learned so far. Start must run before Read yields anything: it caches the stream's
 * media type frame, which Read returns first. After that, metadata frames, embedded media type
 * frames and video frames rejected by the optional rate limiters are skipped. Every public member
 * that touches this state takes the same lock, syncRoot.
 */
using System;
using System.Linq;

using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;

using AcsCore.MediaFileFormat.Index;

using CA.Core.Extensions.System;
using GS.Core;

namespace AcsCore.MediaFileFormat
{
    public class FileFormatReader : IMediaFrameReadFilter
    {
        /// <summary>
        /// The request flags live in the index navigator and are read and written under the lock.
        /// </summary>
        public bool IsVideoRequested
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.indexNavigator.IsVideoRequested;
                }
            }
            set
            {
                lock (this.syncRoot)
                {
                    this.indexNavigator.IsVideoRequested = value;
                }
            }
        }

        /// <summary>
        /// This flag also decides, in GetMediaTypeFrame, whether the file's own media type frame is
        /// passed on or replaced by a video-only one.
        /// </summary>
        public bool IsAudioRequested
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.indexNavigator.IsAudioRequested;
                }
            }
            set
            {
                lock (this.syncRoot)
                {
                    this.indexNavigator.IsAudioRequested = value;
                }
            }
        }

        private readonly IMediaFormatReader mediaFormatReader;
        private readonly IndexNavigator indexNavigator;
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly IMediaFileFormatHandler mediaFileFormatHandler;
        private readonly MediaFrameDataRateLimiter videoDataRateLimiter;
        private readonly MediaFrameRateLimiter videoFrameRateLimiter;
        private readonly ILog log = Log.Create();
        private readonly object syncRoot = new object();

        /// <summary>
        /// Idle makes Read return null. Only Start moves the reader to Reading; a failed seek or an
        /// exhausted index moves it back to Idle.
        /// </summary>
        private State state;
        private VideoEncoding videoEncoding;
        private AudioEncoding audioEncoding;
        /// <summary>
        /// Holds the frame cached by Start. While returnMediaTypeFrame is true, the next Read
        /// returns this frame before any other, and the flag is set again after each successful
        /// seek.
        /// </summary>
        private MediaFrame mediaTypeFrame;
        private bool returnMediaTypeFrame;

        /// <summary>
        /// Only the two readers are checked for null. Either rate limiter may be absent, and an
        /// absent limiter never excludes a frame.
        /// </summary>
        public FileFormatReader(
            IMediaFormatReader mediaFormatReader,
            IIndexFormatReader indexFormatReader,
            IAxisMediaTypeService axisMediaTypeService,
            IMediaFileFormatHandler mediaFileFormatHandler,
            MediaFrameDataRateLimiter videoDataRateLimiter = null,
            MediaFrameRateLimiter videoFrameRateLimiter = null)
        {
            this.log.Debug("Constructing");

            ArgumentNullException.ThrowIfNull(mediaFormatReader, nameof(mediaFormatReader));
            ArgumentNullException.ThrowIfNull(indexFormatReader, nameof(indexFormatReader));

            this.mediaFormatReader = mediaFormatReader;
            this.axisMediaTypeService = axisMediaTypeService;
            this.mediaFileFormatHandler = mediaFileFormatHandler;
            this.videoDataRateLimiter = videoDataRateLimiter;
            this.videoFrameRateLimiter = videoFrameRateLimiter;
            this.indexNavigator = new IndexNavigator(indexFormatReader);
            this.state = State.Idle;
        }

        /// <summary>
        /// On a failed seek the reader goes Idle, so Read returns null until Start runs again. On
        /// success the state is left as it is and the cached media type frame is queued to come
        /// first, so a reader already in Reading continues from the new position, starting with
        /// that frame.
        /// </summary>
        public void SetStartTime(DateTime time, StartPosition startPosition = StartPosition.BeforeOrAtStartTime)
        {
            this.log.Debug("Set start time {0}", time.ToDetailedString());

            lock (this.syncRoot)
            {
                if (!this.indexNavigator.Seek(time, startPosition))
                {
                    Log.Debug($"Failed to seek to {time}");
                    this.state = State.Idle;
                    return;
                }

                // We must return this media type frame first.
                this.returnMediaTypeFrame = true;
            }
        }

        public void Start()
        {
            this.log.Debug();

            lock (this.syncRoot)
            {
                // This read goes through ReadMediaFrame(long), so a media type frame here updates
                // the encodings and is rewritten by GetMediaTypeFrame before it is cached.
                this.mediaTypeFrame = this.ReadMediaFrame(this.indexNavigator.GetMediaTypeFrameIndex());

                // Forcing media type service to make a fresh media type frame.
                this.videoEncoding = VideoEncoding.None;
                this.audioEncoding = AudioEncoding.None;

                // Reading begins only here, and the cached frame is queued to be returned before
                // any other.
                this.state = State.Reading;
                this.returnMediaTypeFrame = true;
            }
        }

        public MediaFrame Read()
        {
            MediaFrame outputFrame;

            lock (this.syncRoot)
            {
                // Idle returns null. Reading returns the cached media type frame once, then the
                // next kept frame, or an end-of-stream frame when stepping the index fails.
                switch (this.state)
                {
                    case State.Idle:
                        outputFrame = null;

                        break;

                    case State.Reading:
                        if (this.returnMediaTypeFrame)
                        {
                            outputFrame = this.mediaTypeFrame;
                            this.returnMediaTypeFrame = false;
                        }
                        else
                        {
                            outputFrame = this.ReadMediaFrame();
                        }

                        break;

                    default:
                        throw Asserter.FailException("Invalid state: {0}", this.state);
                }
            }

            // The frame is logged after the lock is released; it is null whenever the reader was
            // Idle.
            this.log.Trace("Read frame result: {0}", outputFrame);

            return outputFrame;
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo("FileFormatReader", this.GetHashCode());
        }

        // Must be called within lock.
        private MediaFrame ReadMediaFrame()
        {
            // Any non-fatal exception from the navigator ends the stream. The reader goes Idle and
            // returns one end-of-stream frame, after which Read returns null.
            long framePosition;
            try
            {
                framePosition = this.indexNavigator.GetNextFrameIndex();
            }
            catch (Exception ex) when (ex.IsNotFatal())
            {
                Log.Debug($"Returning EOS frame due to: {ex}");
                this.state = State.Idle;
                return MediaFrame.CreateEndOfStreamFrame();
            }

            var frame = this.ReadMediaFrame(framePosition);

            // Frames are skipped by recursion, so a run of metadata, media type or rejected video
            // frames adds one call level per skipped frame.
            if (frame.MajorFormat == MajorFormat.Metadata)
            {
                // Read another frame since we do not support metadata.
                return this.ReadMediaFrame();
            }

            // A media type frame found mid-stream has already updated the encodings inside
            // ReadMediaFrame(long) and is dropped here. The consumer sees only the cached one, at
            // start and after seeks.
            if (frame.MajorFormat == MajorFormat.MediaType)
            {
                return this.ReadMediaFrame();
            }

            // A rejected video frame is replaced by the next kept frame, which passes through all
            // of these same checks.
            if (frame.MajorFormat == MajorFormat.Video && !this.IsIncludedByRateLimiters(frame))
            {
                frame = this.ReadMediaFrame();
            }

            return frame;
        }

        // Must be called within lock. A video frame is included when both limiters would include it.
        private bool IsIncludedByRateLimiters(MediaFrame frame)
        {
            var size = (int)frame.Data.Length;
            // This check short-circuits: when the data rate limiter rejects a frame, the frame
            // rate limiter is not asked, but both are still told the outcome below.
            var isIncluded = (this.videoDataRateLimiter?.ShouldInclude(frame.StartTime, frame.IsSyncPoint, size) ?? true) &&
                (this.videoFrameRateLimiter?.ShouldInclude(frame.StartTime, frame.IsSyncPoint) ?? true);

            // Both limiters record the final decision, so each history matches what was actually
            // emitted. For example, a frame the data limiter accepts but the frame limiter rejects
            // is recorded as excluded by both.
            if (isIncluded)
            {
                this.videoDataRateLimiter?.Include(frame.StartTime, frame.IsSyncPoint, size);
                this.videoFrameRateLimiter?.Include(frame.StartTime, frame.IsSyncPoint);
            }
            else
            {
                this.videoDataRateLimiter?.Exclude(frame.StartTime, frame.IsSyncPoint, size);
                this.videoFrameRateLimiter?.Exclude(frame.StartTime, frame.IsSyncPoint);
            }

            return isIncluded;
        }

        // Must be called within lock.
        private MediaFrame ReadMediaFrame(long framePosition)
        {
            var frame = this.mediaFormatReader.GetFrame(framePosition);

            this.log.Trace("Read {0} bytes of media data", frame.Data.Length);

            // The handler interprets the raw frame using the encodings learned from the most
            // recent media type frame read.
            var mediaFrame = this.mediaFileFormatHandler.ToMediaFrame(frame, this.videoEncoding, this.audioEncoding);

            if (mediaFrame.MajorFormat == MajorFormat.MediaType)
            {
                var mediaInformation = this.axisMediaTypeService.GetMediaInformation(mediaFrame);
                // When the media information has no audio or video part, that encoding becomes
                // Unknown.
                this.audioEncoding = mediaInformation.Audio?.AudioEncoding ?? AudioEncoding.Unknown;
                this.videoEncoding = mediaInformation.Video?.VideoEncoding ?? VideoEncoding.Unknown;

                // Lets not propagate any media type frames downstream. Use our own.
                // This will ensure, that we can ignore MJPEG media type frames within
                // a video stream.
                mediaFrame = this.GetMediaTypeFrame(mediaFrame);
            }

            return mediaFrame;
        }

        // Must be called within lock.
        private MediaFrame GetMediaTypeFrame(MediaFrame mediaFrame)
        {
            // IsAudioRequested takes syncRoot again. This works because a lock can be re-entered
            // by the thread that already holds it.
            if (this.IsAudioRequested)
            {
                // If the app, that is consuming the pipeline, is supporting audio, it will
                // also expect media type frames to change when audio codecs changes. This
                // means, that we must use the original media type frame from the audio/video
                // stream.
                return mediaFrame; // Can/must be both audio and video mediatype (in that order).
            }

            // A video-only media type frame is built from the first video media type. First throws
            // when the frame describes no video.
            var mediaType = this.axisMediaTypeService
                .GetMediaTypes(mediaFrame)
                .First(type => type.MajorFormat == MajorFormat.Video);

            return this.axisMediaTypeService.CreateMediaTypeFrame(mediaType);
        }

        private enum State
        {
            Idle,
            Reading,
        }
    }
}
