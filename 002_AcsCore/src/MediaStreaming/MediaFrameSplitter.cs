/*
 * Fans one incoming stream of media frames out to any number of attached outputs, each with its
 * own queue. Write sorts the frames. MediaType and MetaData frames are kept as initialization
 * frames, one per major format. Other frames must follow a MediaType frame, with the first video
 * frame a sync point, and they are also fed to the pre-roll buffer. Every frame is then offered to
 * each output, and an output whose TryWrite fails is aborted and dropped. GetSplitterOutput seeds
 * a new output with the stored initialization frames and, if asked, the pre-roll frames, so a late
 * joiner can start decoding at once.
 */
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using System;
using System.Collections.Generic;
using System.Linq;
using MediaExceptions = Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaStreaming
{
    public class MediaFrameSplitter : IMediaFrameSplitter
    {
        /// <summary>
        /// Each output calls this to decide whether its queue is too full. It gets the output's
        /// queued non-pre-roll frame count and the byte size including the incoming frame.
        /// Returning true makes that output drop out of the splitter.
        /// </summary>
        public delegate bool IsSplitterBufferOverflown(uint numberOfFrames, ulong dataSize);

        private readonly ILog log = Log.Create();
        private readonly List<MediaFrameSplitterOutput> outputs = new();
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly List<MediaFrame> initializationFrames = new();
        /// <summary>
        /// Guards outputs and initializationFrames, which Write, GetSplitterOutput, Stop and
        /// Dispose may touch from different threads.
        /// </summary>
        private readonly object syncObject = new();
        private readonly IPreRollBuffer preRollBuffer;
        /// <summary>
        /// Set once the first video frame after Start has passed the sync point check, and reset by
        /// Start.
        /// </summary>
        private bool isVideoReceived;
        private bool started;
        private bool disposed;

        public MediaFrameSplitter(IAxisMediaTypeService axisMediaTypeService, IPreRollBuffer preRollBuffer)
        {
            this.axisMediaTypeService = axisMediaTypeService;
            this.preRollBuffer = preRollBuffer;
            log.Debug("Creating instance");
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Start()
        {
            log.Debug($"Start splitter");
            // A restarted stream must send its MediaType frame again, because the stored
            // initialization frames are forgotten here.
            isVideoReceived = false;
            lock (syncObject)
            {
                initializationFrames.Clear();
            }
            started = true;
        }

        public void Stop()
        {
            log.Debug($"Stop splitter");
            started = false;
            lock (syncObject)
            {
                // Disconnect lets each reader drain its queued frames and then get an
                // end-of-stream frame.
                foreach (var output in this.outputs)
                {
                    output.Disconnect();
                }
            }
        }

        public void Write(MediaFrame mediaItem)
        {
            // Write expects Start to have been called first, as checked by Asserter.Requires.
            Asserter.Requires(started);
            log.Trace("Write {0}", mediaItem);
            lock (syncObject)
            {
                if (IsInitializationFrame(mediaItem))
                {
                    AddInitializationFrame(mediaItem);
                }
                else
                {
                    // Both checks run before the frame reaches the pre-roll buffer or any output.
                    // For example, a non-sync video frame written first throws, and nothing is
                    // stored or broadcast.
                    EnsureFirstVideoFrameIsSyncPoint(mediaItem);
                    EnsureInitializationFrameExists();
                    preRollBuffer.AddFrame(mediaItem);
                }

                // Storing and broadcasting share the lock with GetSplitterOutput. An output
                // attached between two writes therefore never receives the same stored frame
                // twice, once as an initial frame and once through TryWrite.
                BroadcastFrame(mediaItem);
            }
        }

        public IMediaFrameSplitterOutput GetSplitterOutput(
            bool doIncludePreRollFrames,
            TimeSpan? availableFrameTimeout,
            IsSplitterBufferOverflown isBufferOverflown)
        {
            log.Debug($"Attach output, include pre-roll frames: {doIncludePreRollFrames}");
            lock (syncObject)
            {
                var mediaTypes = GetMediaTypes();
                var initialFrames = GetInitialFrames(doIncludePreRollFrames);
                // availableFrameTimeout becomes the output's read timeout, and null makes reads
                // wait without limit.
                var output = new MediaFrameSplitterOutput(this, isBufferOverflown, initialFrames, mediaTypes, availableFrameTimeout);
                outputs.Add(output);
                return output;
            }
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(MediaFrameSplitter), GetHashCode());
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    log.Debug("Disposing");
                    lock (syncObject)
                    {
                        foreach (var output in this.outputs)
                        {
                            // Aborting cancels each output's token, which wakes any reader blocked
                            // waiting for a frame.
                            output.Abort();
                        }
                    }
                }

                this.disposed = true;
            }
        }

        private List<AxisMediaType> GetMediaTypes()
        {
            // The service may return several media types for one frame, and they are combined into
            // one list in frame order.
            return this.initializationFrames
                .Where(frame => frame.MajorFormat == MajorFormat.MediaType)
                .Select(frame => this.axisMediaTypeService.GetMediaTypes(frame))
                .Flatten()
                .ToList();
        }

        private List<MediaFrame> GetInitialFrames(bool doIncludePreRollFrames)
        {
            // Initialization frames go first, so a reader has its media types before any pre-roll
            // video. Pre-roll frames follow in buffer order.
            var preRollFrames = new List<MediaFrame>(this.initializationFrames);
            if (doIncludePreRollFrames)
            {
                preRollFrames.AddRange(this.preRollBuffer.GetPreRollFrames());
            }
            return preRollFrames;
        }

        /// <summary>
        /// Throws if no MediaType frame has been stored since Start. For example, an audio frame
        /// written before any MediaType frame fails.
        /// </summary>
        private void EnsureInitializationFrameExists()
        {
            bool hasMediaTypes = this.initializationFrames.Exists(frame => frame.MajorFormat == MajorFormat.MediaType);
            if (!hasMediaTypes)
            {
                throw new MediaExceptions.GeneralMediaException("No MediaType frame received.");
            }
        }

        private void AddInitializationFrame(MediaFrame mediaItem)
        {
            // This allows at most one MediaType and one MetaData frame per Start, and a duplicate
            // throws without being broadcast.
            bool containsMajorFormat = this.initializationFrames.Exists(frame => frame.MajorFormat == mediaItem.MajorFormat);
            if (containsMajorFormat)
            {
                throw new MediaExceptions.GeneralMediaException($"The major format, {MajorFormatDescription.GetDescription(mediaItem.MajorFormat)}, of this frame is already added.");
            }

            this.initializationFrames.Add(mediaItem);
        }

        private void BroadcastFrame(MediaFrame mediaItem)
        {
            int removedCount = 0;
            // The loop runs backwards so that RemoveAt does not shift entries it has not visited
            // yet. TryWrite fails when the output is aborted or disconnected, or when its overflow
            // callback says the buffer is full.
            for (int i = this.outputs.Count - 1; i >= 0; i--)
            {
                if (!this.outputs[i].TryWrite(mediaItem))
                {
                    this.outputs[i].Abort();
                    this.outputs.RemoveAt(i);
                    removedCount++;
                }
            }

            if (removedCount > 0)
            {
                log.Warn($"Removed {removedCount} splitter output(s) due to buffer overflow. {this.outputs.Count} outputs left.");
            }
        }

        private void EnsureFirstVideoFrameIsSyncPoint(MediaFrame mediaFrame)
        {
            // Only the first video frame after Start is checked, so later non-sync video frames
            // and all non-video frames pass.
            if (mediaFrame.MajorFormat != MajorFormat.Video || isVideoReceived)
            {
                return;
            }

            if (mediaFrame.IsSyncPoint)
            {
                isVideoReceived = true;
                return;
            }

            throw new MediaExceptions.GeneralMediaException($"First video frame must be a sync point: {mediaFrame}");
        }

        /// <summary>
        /// MediaType and MetaData frames are stored as initialization frames, and every other major
        /// format is treated as stream data.
        /// </summary>
        private static bool IsInitializationFrame(MediaFrame mediaFrame) =>
            mediaFrame.MajorFormat == MajorFormat.MediaType ||
            mediaFrame.MajorFormat == MajorFormat.MetaData;
    }
}
