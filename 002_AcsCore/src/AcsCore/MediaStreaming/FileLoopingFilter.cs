/*
 * Turns a finite recorded source into an endless frame stream by replaying it. A provider delivers
 * a fresh source filter and frame reader; both are started at Start and again each time the reader
 * yields EndOfStream. The first Read must return a MediaType frame. Later Reads return only video,
 * audio and application data, so media type frames from each replay are skipped. EndStreaming or
 * AbortStreaming cancel the loop and pass the call on to the current source.
 */
using System;
using System.Threading;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaStreaming
{
    public class FileLoopingFilter(
        Func<FileLoopingFilters> readFilterProvider)
        : IMediaFrameReadFilter, ISourceFilter
    {
        private readonly Func<FileLoopingFilters> readFilterProvider = readFilterProvider;

        private readonly CancellationTokenSource cts = new();
        private IMediaFrameReadFilter? readFilter;
        private ISourceFilter? sourceReadFilter;
        private bool hasSentMediaType;

        public void Start()
        {
            Log.Debug("Start");
            this.InternalStart();
        }

        public FilterInfo GetFilterInfo()
        {
            // Nested reader info appears only once Start has created a reader.
            return this.readFilter != null
                       ? new FilterInfo(nameof(FileLoopingFilter), this.GetHashCode(), this.readFilter.GetFilterInfo())
                       : new FilterInfo(nameof(FileLoopingFilter), this.GetHashCode());
        }

        public MediaFrame Read()
        {
            // hasSentMediaType is set once and never cleared, so only the very first frame is
            // checked as a media type.
            return this.hasSentMediaType ? this.ReadMediaFrame() : this.ReadMediaTypeFrame();
        }

        public void EndStreaming()
        {
            this.cts.Cancel();
            this.sourceReadFilter?.EndStreaming();
        }

        public void AbortStreaming()
        {
            this.cts.Cancel();
            this.sourceReadFilter?.AbortStreaming();
        }

        private void InternalStart()
        {
            var filters = this.readFilterProvider();
            this.sourceReadFilter = filters.SourceFilter;
            this.readFilter = filters.ReadFilter;
            this.sourceReadFilter.Start();
            this.readFilter.Start();
        }

        private MediaFrame ReadMediaTypeFrame()
        {
            var returnValue = this.readFilter!.Read();
            if (returnValue.MajorFormat != MajorFormat.MediaType)
            {
                throw new GeneralMediaException("First frame is not media type");
            }

            this.hasSentMediaType = true;
            return returnValue;
        }

        private MediaFrame ReadMediaFrame()
        {
            // Cancellation is checked only after a read that produced no returnable frame; a frame
            // already read is still returned, and once cancelled each call makes one read before
            // returning an EndOfStream frame with an undefined description.
            do
            {
                if (this.TryGetMediaFrame(out var mediaFrame))
                {
                    return mediaFrame!;
                }
            }
            while (!this.cts.IsCancellationRequested);
            return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Undefined);
        }

        private bool TryGetMediaFrame(out MediaFrame? mediaFrame)
        {
            mediaFrame = this.readFilter!.Read();
            switch (mediaFrame.MajorFormat)
            {
                case MajorFormat.EndOfStream:
                    Log.Trace("Encountered EOS, performing internal restart");
                    // Replaces both filters with a new pair from the provider; the EndOfStream
                    // frame itself is not passed on.
                    this.InternalStart();
                    break;
                case MajorFormat.Video:
                case MajorFormat.Audio:
                case MajorFormat.ApplicationData:
                    return true;
            }

            mediaFrame = null;
            return false;
        }
    }
}
