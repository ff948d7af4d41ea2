/*
 * Holds one consumer's side of the splitter. It is a queue that the splitter fills through
 * TryWrite and a reader drains through Read, with a semaphore counting queued frames. Read can
 * therefore block until a frame arrives, a cancellation wakes it, or the optional timeout elapses.
 * When the announced media types include video, frames before the first video sync point are
 * dropped, so the reader starts on a decodable frame. Disconnect queues an end-of-stream frame
 * behind the pending ones, Abort cancels waiting reads, and Dispose frees the semaphore and token
 * source.
 */
using Axis.Core.Logging;
using Axis.MediaStreaming;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MediaExceptions = Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaStreaming
{
    internal sealed class MediaFrameSplitterOutput : IMediaFrameSplitterOutput
    {
        /// <summary>
        /// An empty frame list, used by the constructor that takes no initial frames.
        /// </summary>
        private static readonly IReadOnlyList<MediaFrame> InitialFrames = new MediaFrame[0];

        private readonly ILog log = Log.Create();
        private readonly IMediaFrameSplitter owner;
        private readonly ConcurrentQueue<MediaFrame> frameQueue;
        private readonly MediaFrameSplitter.IsSplitterBufferOverflown isBufferOverflown;
        private readonly bool waitUntilSyncPoint;
        /// <summary>
        /// Serializes semaphore release, Disconnect, Abort and Dispose, so a disposed semaphore or
        /// token source is not touched.
        /// </summary>
        private readonly object disposeLock = new();
        private readonly TimeSpan? frameReadTimeout;
        private CancellationTokenSource? cts;
        private Semaphore? frameSemaphore;
        private bool hasSeenSyncFrame;
        private bool aborted;
        private bool disconnected;
        private bool isDisposed;
        private bool hasBufferOverflown;

        public MediaFrameSplitterOutput(
            IMediaFrameSplitter owner,
            MediaFrameSplitter.IsSplitterBufferOverflown isBufferOverflown,
            IReadOnlyList<AxisMediaType> mediaTypes,
            TimeSpan? frameReadTimeout = null)
            : this(owner, isBufferOverflown, InitialFrames, mediaTypes, frameReadTimeout)
        {
        }

        public MediaFrameSplitterOutput(
            IMediaFrameSplitter owner,
            MediaFrameSplitter.IsSplitterBufferOverflown isBufferOverflown,
            IReadOnlyList<MediaFrame> initialFrames,
            IReadOnlyList<AxisMediaType> mediaTypes,
            TimeSpan? frameReadTimeout = null)
        {
            this.owner = owner;
            this.isBufferOverflown = isBufferOverflown;
            this.frameReadTimeout = frameReadTimeout;
            // Gating applies only when a Video media type was announced, and an output without one
            // takes every frame.
            this.waitUntilSyncPoint = mediaTypes.Any(t => t.MajorFormat == MajorFormat.Video);
            // If the initial frames already contain a video sync point, gating is considered done
            // and live frames pass at once.
            this.hasSeenSyncFrame = initialFrames.Any(f => f.IsSyncPoint && f.MajorFormat == MajorFormat.Video);
            this.frameQueue = new ConcurrentQueue<MediaFrame>(initialFrames);
            // The semaphore starts with one permit per initial frame, so Read can dequeue each of
            // them without waiting.
            this.frameSemaphore = new Semaphore(initialFrames.Count, int.MaxValue);
            this.cts = new CancellationTokenSource();
        }

        /// <summary>
        /// FrameSize and FrameCount leave out pre-roll frames, so frames seeded at attach time do
        /// not count toward the overflow limit. Each call walks the whole queue.
        /// </summary>
        public long FrameSize => frameQueue.Where(f => !f.PreRoll).Sum(f => f.Data.Length);

        public int FrameCount => frameQueue.Count(f => !f.PreRoll);

        public void Start()
        {
            log.Debug("Start");
        }

        public bool TryWrite(MediaFrame frame)
        {
            var frameCount = (uint)FrameCount;

            if (aborted || disconnected)
            {
                return false;
            }

            // The count excludes the incoming frame, while the size includes it. For example, 10
            // queued frames of 1000 bytes plus an incoming 500-byte frame gives the callback (10,
            // 10500). On overflow the splitter aborts this output, and the recorded flag makes the
            // reader throw.
            if (isBufferOverflown(frameCount, (ulong)(FrameSize + frame.Data.Length)))
            {
                hasBufferOverflown = true;
                return false;
            }

            // MediaType frames always pass. Audio, MetaData and non-sync video frames are
            // discarded until a video sync point arrives, and returning true keeps the output
            // attached.
            if (waitUntilSyncPoint &&
                hasSeenSyncFrame == false &&
                frame.MajorFormat != MajorFormat.MediaType)
            {
                if (frame.MajorFormat == MajorFormat.Video && frame.IsSyncPoint)
                {
                    hasSeenSyncFrame = true;
                }
                else
                {
                    return true; // Skip this frame and pretend it was successful
                }
            }

            // The frame is enqueued before the permit is released, so a reader woken by the permit
            // always finds a frame. After Dispose the semaphore is null and no release happens.
            frameQueue.Enqueue(frame);

            lock (disposeLock)
            {
                frameSemaphore?.Release();
            }

            return true;
        }

        public MediaFrame? Read()
        {
            // An overflow throws even when frames are still queued.
            ThrowOnBufferOverflown();

            if (aborted)
                return null!;

            // After Disconnect the end-of-stream frame is queued last, so the reader gets it
            // before this branch returns null.
            if (disconnected && frameQueue.IsEmpty)
            {
                Log.Debug("Tried to read new frame from disconnected splitter output");
                return null;
            }

            if (WaitForNextMediaFrame())
            {
                frameQueue.TryDequeue(out var frame);
                return frame;
            }

            return null;
        }

        public void EndStreaming()
        {
            log.Debug("End streaming");
            Abort();
        }

        public void AbortStreaming()
        {
            log.Debug($"Abort streaming");
            Abort();
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(MediaFrameSplitterOutput), GetHashCode(), owner.GetFilterInfo());
        }

        /// <summary>
        /// Does nothing once the output is aborted. Otherwise the extra permit lets the reader
        /// dequeue the end-of-stream frame.
        /// </summary>
        public void Disconnect()
        {
            lock (disposeLock)
            {
                if (aborted)
                    return;

                Log.Debug("Stopping splitter output");
                disconnected = true;
                frameQueue.Enqueue(MediaFrame.CreateEndOfStreamFrame());
                frameSemaphore?.Release();
            }
        }

        /// <summary>
        /// Cancelling wakes a reader blocked in WaitForNextMediaFrame. Frames still queued are not
        /// returned afterwards, because Read checks aborted first.
        /// </summary>
        public void Abort()
        {
            Log.Debug("Closing splitter output");
            lock (disposeLock)
            {
                aborted = true;
                cts?.Cancel();
            }
        }

        public void Dispose()
        {
            Log.Debug("Disposing");
            lock (disposeLock)
            {
                if (!isDisposed)
                {
                    aborted = true;
                    frameSemaphore?.Dispose();
                    frameSemaphore = null;
                    cts?.Dispose();
                    cts = null;
                    isDisposed = true;
                }
            }
        }

        /// <summary>
        /// Returns true only when a semaphore permit was taken, which means exactly one frame is
        /// waiting in the queue.
        /// </summary>
        private bool WaitForNextMediaFrame()
        {
            if (frameSemaphore == null || cts!.IsCancellationRequested)
            {
                Log.Debug("Waiting for new frame was cancelled");
                return false;
            }

            // A timeout of -1 ms waits without limit. When both handles are signalled, WaitAny
            // reports the lowest index, so a queued frame wins over cancellation.
            var eventIndex = WaitHandle.WaitAny(new WaitHandle[] { frameSemaphore, cts.Token.WaitHandle }, frameReadTimeout ?? TimeSpan.FromMilliseconds(-1));

            if (eventIndex == 0)
                return true;

            // Overflow makes the splitter call Abort, which cancels this wait. Checking the flag
            // here turns that into an exception, so the reader does not see a plain end of stream.
            if (eventIndex == 1 || cts.IsCancellationRequested)
            {
                Log.Debug("Waiting for new frame was cancelled");
                ThrowOnBufferOverflown();
                return false;
            }

            if (eventIndex == WaitHandle.WaitTimeout)
            {
                throw new MediaExceptions.GeneralMediaException($"Waiting for new frame timed out after {frameReadTimeout}");
            }

            return false;
        }

        private void ThrowOnBufferOverflown()
        {
            if (hasBufferOverflown)
            {
                throw new MediaExceptions.GeneralMediaException($"Splitter buffer overflown");
            }
        }
    }
}
