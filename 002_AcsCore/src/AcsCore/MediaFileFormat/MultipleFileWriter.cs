/*
 * Writes a live sequence of media frames into pairs of recording streams, one for media and one
 * for index, obtained from an IRecordingStreamProvider, and splits the recording into successive
 * file pairs. Start must be called before Write. Each stream of frames must open with a MediaType
 * frame, which opens the writers, and ends with an EndOfStream frame or with Stop. Once the
 * splitting strategy asks for a split, the break waits for the next video sync point, where a
 * renewal is requested from the provider; the RenewalRequested handler then stops and restarts the
 * writers. Events from the inner FileFormatWriter are raised again with this object as sender.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using AcsCore.MediaFileFormat.Index;
using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat
{
    public sealed class MultipleFileWriter : IMultipleFileWriter
    {
        /// <summary>
        /// Flush, Write, Start and Stop hold this lock around every change to state and writers.
        /// Dispose and the RenewalRequested handler do not take it themselves.
        /// </summary>
        private readonly object syncRoot = new();

        private readonly IRecordingStreamProvider recordingStreamProvider;
        private readonly IFileSplittingStrategyExtended fileSplittingStrategy;
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly IMediaFileFormatHandler mediaFileFormatHandler;

        private readonly ILog log = Log.Create();

        private bool isDisposed;
        /// <summary>
        /// Has only two values: Start requires Stopped, and Stop ignores anything but Started, so a
        /// second Start needs a Stop first.
        /// </summary>
        private State state;

        /// <summary>
        /// Non-null only between StartFileWriters and StopFileWriters. It wraps the media and index
        /// format writers below, and a new one is built for every file pair.
        /// </summary>
        [CanBeNull] private FileFormatWriter fileFormatWriter;
        [CanBeNull] private BinaryWriter mediaBinaryWriter;
        [CanBeNull] private IMediaFormatWriter mediaFormatWriter;
        [CanBeNull] private BinaryWriter indexBinaryWriter;
        [CanBeNull] private IIndexFormatWriter indexFormatWriter;
        /// <summary>
        /// Set by the MediaType frame that opens a stream and cleared when the stream ends. Null
        /// means the next frame must be MediaType. It is written again at the head of each file
        /// pair created by a sync-point break.
        /// </summary>
        [CanBeNull] private MediaFrame mediaTypeFrame;
        /// <summary>
        /// Latest Info frame of the current stream, repeated after the media type at each
        /// sync-point break.
        /// </summary>
        [CanBeNull] private MediaFrame videoInfoFrame;
        /// <summary>
        /// Start time of the last video frame written in this stream. Null means no video has been
        /// written yet, so the next video frame must be a sync point.
        /// </summary>
        private DateTime? lastVideoTime;
        /// <summary>
        /// Set after a write once the splitting strategy reports that the current file should
        /// split. It is cleared only when new writers start.
        /// </summary>
        private bool isFileBreakPending;
        /// <summary>
        /// Becomes true once a break has happened in the current stream, which turns off
        /// canOverwrite in FileWritingStarted events.
        /// </summary>
        private bool anyFileBreakSinceStreamStart;

        public MultipleFileWriter(IRecordingStreamProvider recordingStreamProvider,
            IFileSplittingStrategyExtended fileSplittingStrategy,
            IAxisMediaTypeService axisMediaTypeService,
            IMediaFileFormatHandler mediaFileFormatHandler)
        {
            log.Debug("Constructing");

            this.recordingStreamProvider = recordingStreamProvider;
            this.fileSplittingStrategy = fileSplittingStrategy;
            this.axisMediaTypeService = axisMediaTypeService;
            this.mediaFileFormatHandler = mediaFileFormatHandler;

            // Each of these five events gets a no-op handler so it is never null. StreamClosed
            // gets none and is raised with a null check.
            FileWritingStarted += (sender, args) => { };
            FileWritingStopped += (sender, args) => { };
            FileClosed += (sender, args) => { };
            FrameWritingBegin += (sender, args) => { };
            FrameWritingEnd += (sender, args) => { };

            state = State.Stopped;
        }

        public event EventHandler<StreamClosedEventArgs> StreamClosed;
        public event EventHandler<FileWritingStartedEventArgs> FileWritingStarted;
        public event EventHandler<FileWritingStoppedEventArgs> FileWritingStopped;
        public event EventHandler<FileClosedEventArgs> FileClosed;
        public event EventHandler<FrameWritingBeginEventArgs> FrameWritingBegin;
        public event EventHandler<EventArgs> FrameWritingEnd;

        /// <summary>
        /// Flushes the current file pair. Outside Started, or before a MediaType frame has opened
        /// writers, it only logs. A MediaException from the flush is logged, not thrown.
        /// </summary>
        public void Flush()
        {
            ThrowIfDisposed();

            lock (syncRoot)
            {
                if (state != State.Started)
                {
                    log.Debug($"Ignoring flush because state is {state}");
                    return;
                }

                try
                {
                    if (fileFormatWriter == null)
                    {
                        log.Warn("Could not perform flush because no media frames were received yet");
                    }
                    else
                    {
                        fileFormatWriter.Flush();
                        log.Debug("Successfully flushed media frames");
                    }
                }
                catch (MediaException e)
                {
                    log.Warn($"Could not flush media frames to recording files. {e}");
                }
            }
        }

        /// <summary>
        /// The order matters: checks, EndOfStream handling, opening writers on MediaType, the
        /// sync-point rule, a possible break, the write itself, then the split check that arms a
        /// break for a later sync point. Example: the sequence MediaType, Info, video sync point,
        /// video frames, EndOfStream opens one file pair, writes every frame before EndOfStream
        /// into it, then closes it.
        /// </summary>
        public void Write(MediaFrame mediaItem)
        {
            Parameter.RequiresNotNull(mediaItem);

            ThrowIfDisposed();

            lock (syncRoot)
            {
                if (state != State.Started)
                {
                    log.Debug($"Ignoring write because state is {state}");
                    return;
                }

                log.Trace($"Write {mediaItem}");

                WriteArgumentChecks(mediaItem);

                // EndOfStream is never written. It closes the file pair and resets the stream, so
                // the next frame must again be MediaType.
                if (mediaItem.MajorFormat == MajorFormat.EndOfStream)
                {
                    EndCurrentStream();
                    return;
                }

                if (mediaItem.MajorFormat == MajorFormat.MediaType)
                {
                    mediaTypeFrame = mediaItem;
                    // Opens a fresh file pair for the new stream. The MediaType frame itself is
                    // then written into it further down, like any other frame.
                    StartFileWriters();
                }

                ThrowIfInvalidTimestamp(mediaItem);

                Asserter.Requires(mediaTypeFrame != null);

                if (mediaItem.MajorFormat == MajorFormat.Info)
                {
                    // Save this and repeat it in any new files that gets created during this stream
                    videoInfoFrame = mediaItem;
                }

                // Runs before the write so that a pending break is handled at this frame rather
                // than after it.
                BreakFilesIfNecessary(mediaItem);

                Asserter.Requires(fileFormatWriter != null);
                fileFormatWriter.Write(mediaItem);

                // Checked after the write so the strategy sees the writer with this frame
                // included. The break itself waits for a later video sync point.
                UpdateFileBreakPendingFlag();

                //* We need the lastVideoTime to be able to ensure that a video sync point is
                //* the first video frame of a recording. The video time in the media frame
                //* is an estimated time, and since we do not replace it, the sync points may
                //* look like they have different times. Therefore we must use the original
                //* start time of the media frame.
                if (mediaItem.MajorFormat == MajorFormat.Video)
                {
                    lastVideoTime = mediaItem.StartTime;
                }
            }

            log.Trace($"Wrote {mediaItem.MajorFormat}");
        }

        /// <summary>
        /// Subscribes to the provider's renewal requests, then moves from Stopped to Started.
        /// Starting twice without a Stop in between throws InvalidOperationException.
        /// </summary>
        public void Start()
        {
            ThrowIfDisposed();

            log.Debug("Start");

            recordingStreamProvider.RenewalRequested += OnRecordingStreamProviderOnRenewalRequested;

            lock (syncRoot)
            {
                if (state != State.Stopped)
                {
                    throw new InvalidOperationException("Cannot start when state is " + state);
                }

                mediaTypeFrame = null;
                state = State.Started;
            }

            log.Debug("Started");
        }

        /// <summary>
        /// Unsubscribes from renewals, then ends the open stream the same way an EndOfStream frame
        /// does, closing files and raising StreamClosed. Calls made outside Started only log.
        /// </summary>
        public void Stop()
        {
            ThrowIfDisposed();

            log.Debug("Stop");

            recordingStreamProvider.RenewalRequested -= OnRecordingStreamProviderOnRenewalRequested;

            lock (syncRoot)
            {
                if (state != State.Started)
                {
                    log.Debug($"Ignoring stop because state is {state}");
                    return;
                }

                state = State.Stopped;
                EndCurrentStream();
            }

            log.Debug("Stopped");
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo("MultipleFileWriter", GetHashCode());
        }

        /// <summary>
        /// Only closes the binary writers still open and marks the object disposed. It does not
        /// stop the FileFormatWriter, raise events or unsubscribe from the provider. Afterwards
        /// Flush, Write, Start and Stop throw ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }

            log.Debug("Disposing");

            if (mediaBinaryWriter != null)
            {
                try
                {
                    mediaBinaryWriter.Close();
                }
                catch (IOException e)
                {
                    log.Warn($"Could not close media file: {e}");
                }
            }

            if (indexBinaryWriter != null)
            {
                try
                {
                    indexBinaryWriter.Close();
                }
                catch (IOException e)
                {
                    log.Warn($"Could not close media file: {e}");
                }
            }

            isDisposed = true;
        }

        private void ThrowIfDisposed()
        {
            ObjectDisposedException.ThrowIf(isDisposed, this);
        }

        private void EndCurrentStream()
        {
            // Kept in a local because StopFileWriters nulls the field, and this writer's StopTime
            // is what StreamClosed reports. With no writer open, the event carries null.
            var stoppedWriter = fileFormatWriter;

            // Closing FileFormatWriter closes MediaBinaryWriter, which causes the
            // FileStream to finish writing its file.
            StopFileWriters();

            // Clear mediaTypeFrame to prevent writing data until next media type frame.
            mediaTypeFrame = null;
            videoInfoFrame = null;
            lastVideoTime = null;
            // Resetting this lets the first file of the next stream be reported as overwritable
            // again.
            anyFileBreakSinceStreamStart = false;

            recordingStreamProvider.ResetStreams();

            StreamClosed?.Invoke(this, new StreamClosedEventArgs(stoppedWriter?.StopTime));
        }

        /// <summary>
        /// Called when the provider raises RenewalRequested, which Start subscribes to. It switches
        /// to a new file pair without ending the stream.
        /// </summary>
        private void OnRecordingStreamProviderOnRenewalRequested(object sender, EventArgs e)
        {
            BreakFiles();
        }

        /// <summary>
        /// Drops the index format writer and closes its BinaryWriter. Close failures are logged,
        /// and the field is nulled either way so StartFileWriters can open a new one.
        /// </summary>
        private void CloseIndexBinaryWriter()
        {
            indexFormatWriter = null;
            try
            {
                indexBinaryWriter?.Close();
            }
            catch (IOException e)
            {
                log.Warn($"Could not close index file: {e}");
            }

            indexBinaryWriter = null;
        }

        /// <summary>
        /// Enforces that a stream opens with exactly one MediaType frame. A second MediaType frame
        /// while one is active throws, and so does any other frame when none is active.
        /// </summary>
        private void WriteArgumentChecks(MediaFrame mediaFrame)
        {
            ArgumentNullException.ThrowIfNull(mediaFrame, nameof(mediaFrame));

            if (mediaFrame.MajorFormat == MajorFormat.MediaType && mediaTypeFrame != null)
            {
                throw new GeneralMediaException("MediaType frames are only accepted as first frame of a stream.");
            }

            if (mediaTypeFrame == null && mediaFrame.MajorFormat != MajorFormat.MediaType)
            {
                 throw new GeneralMediaException("MajorFormat of first frame in section must be MediaType. " +
                                                 $"Found: {mediaFrame.MajorFormat}");
            }
        }

        /// <summary>
        /// The first video frame of each stream must be a sync point, because lastVideoTime stays
        /// null until a video frame is written. Audio and other frames are not checked.
        /// </summary>
        private void ThrowIfInvalidTimestamp(MediaFrame mediaFrame)
        {
            if (mediaFrame.MajorFormat == MajorFormat.Video && lastVideoTime == null &&
                !mediaFrame.IsSyncPoint)
            {
                throw new GeneralMediaException($"First video frame must be sync point. {mediaFrame}");
            }
        }

        /// <summary>
        /// A writer whose StartTime is still null is never marked for splitting.
        /// </summary>
        private void UpdateFileBreakPendingFlag()
        {
            Parameter.RequiresNotNull(fileFormatWriter);

            if (fileFormatWriter.StartTime != null && fileSplittingStrategy.ShouldSplitFile(mediaFormatWriter))
            {
                isFileBreakPending = true;
                log.Trace($"File break is pending due to large file size for {fileFormatWriter.FileWriterId}");
            }
        }

        /// <summary>
        /// Decides what happens when a break is pending. A video sync point requests a renewal and
        /// the stream headers are repeated. A non-sync video frame forces a break only if the
        /// strategy says the split can no longer wait. Non-video frames never break.
        /// </summary>
        private void BreakFilesIfNecessary(MediaFrame mediaFrame)
        {
            if (fileFormatWriter == null)
            {
                throw new GeneralMediaException($"File format writer is not started");
            }

            if (isFileBreakPending && mediaFrame.MajorFormat == MajorFormat.Video)
            {
                if (mediaFrame.IsSyncPoint)
                {
                    log.Debug($"Breaking index and media files after receiving a " +
                        $"video sync point for {fileFormatWriter.FileWriterId}");

                    // The renewal goes through the provider; BreakFiles runs from its
                    // RenewalRequested event, not directly from here.
                    recordingStreamProvider.RequestRenewal();

                    // Repeats the stream's MediaType frame and latest Info frame so the next file
                    // begins with the headers needed to decode it, ahead of the sync point that
                    // Write writes next.
                    fileFormatWriter.Write(mediaTypeFrame);

                    if (videoInfoFrame != null)
                    {
                        fileFormatWriter.Write(videoInfoFrame);
                    }
                }
                else 
                {
                    if (fileSplittingStrategy.MustSplitFile(mediaFormatWriter))
                    {
                        log.Warn($"Breaking index and media files without receiving a " +
                            $"video sync point for {fileFormatWriter.FileWriterId}");

                        // The writers are closed before throwing. fileFormatWriter is then null,
                        // so later Write calls throw in BreakFilesIfNecessary until Stop ends the
                        // stream.
                        StopFileWriters();

                        //* If we don't receive a video sync point then the player might
                        //* not be able to decode the next data, and may even fail or freeze.
                        //* To avoid this we throw an exception.
                        throw new GeneralMediaException("Must break index and media files without receiving a video sync point.");
                    }
                }
            }
        }

        /// <summary>
        /// Closes the current file pair and opens the next one within the same stream. The flag is
        /// set after StartFileWriters, so a failed start leaves it unchanged.
        /// </summary>
        private void BreakFiles()
        {
            StopFileWriters();
            StartFileWriters();
            anyFileBreakSinceStreamStart = true;
        }

        /// <summary>
        /// Opens new media and index streams from the provider, wraps them in format writers and a
        /// FileFormatWriter, subscribes to its events and starts it. It refuses to run while a
        /// previous binary writer is still open. IO and access errors are rethrown as
        /// WriteMediaException and UnauthorizedAccessMediaException. On a MediaException,
        /// everything opened so far is closed, the provider's streams are reset and the exception
        /// is rethrown.
        /// </summary>
        private void StartFileWriters()
        {
            log.Debug("Starting file writers");

            if (mediaBinaryWriter != null)
            {
                throw new GeneralMediaException("File writers are not correctly stopped.");
            }

            if (indexBinaryWriter != null)
            {
                throw new GeneralMediaException("File writers are not correctly stopped.");
            }

            try
            {
                try
                {
                    mediaBinaryWriter = new BinaryWriter(recordingStreamProvider.ProvideMediaStream());
                    mediaFormatWriter = new MediaFormatWriter(mediaFileFormatHandler, mediaBinaryWriter);
                    indexBinaryWriter = new BinaryWriter(recordingStreamProvider.ProvideIndexStream());
                    indexFormatWriter = new IndexFormatWriter(indexBinaryWriter);
                }
                catch (IOException e)
                {
                    throw new WriteMediaException("Could not start file writers.", e);
                }
                catch (UnauthorizedAccessException e)
                {
                    throw new UnauthorizedAccessMediaException("Could not start file writers.", e);
                }

                fileFormatWriter = new FileFormatWriter(recordingStreamProvider.CurrentFileWriterId,
                    mediaFormatWriter, indexFormatWriter);

                log.Debug($"Start {fileFormatWriter.FileWriterId}");

                fileFormatWriter.FileWritingStarted += FileWritingStartedHandler;
                fileFormatWriter.FileWritingStopped += FileWritingStoppedHandler;
                fileFormatWriter.FrameWritingBegin += FrameWritingBeginHandler;
                fileFormatWriter.FrameWritingEnd += FrameWritingEndHandler;

                fileFormatWriter.Start();

                // A new file pair starts with no pending break.
                isFileBreakPending = false;
            }
            catch (MediaException)
            {
                log.Info("Close resources");

                try
                {
                    // Covers a failure after fileFormatWriter was created. The checks below close
                    // binary writers left open when the failure came earlier.
                    StopFileWriters();
                }
                catch (InvalidOperationException e)
                {
                    log.Info($"Could not stop file writers. {e}");
                }

                if (indexBinaryWriter != null)
                {
                    CloseIndexBinaryWriter();
                }

                if (mediaBinaryWriter != null)
                {
                    CloseMediaBinaryWriter();
                }

                recordingStreamProvider.ResetStreams();

                throw;
            }
        }

        /// <summary>
        /// Translates the inner writer's start event into FileWritingStartedEventArgs, taking video
        /// encoding and resolution from the stream's MediaType frame. Video information is
        /// required. Audio is optional and falls back to the default AudioEncoding. canOverwrite is
        /// true only before any break in the current stream.
        /// </summary>
        private void FileWritingStartedHandler(object sender, FileWritingEventArgs e)
        {
            var fileFormatWriter = (FileFormatWriter)sender;
            var axisMediaTypes = axisMediaTypeService.GetMediaTypes(mediaTypeFrame!);
            var videoInformationForVideoSink = axisMediaTypeService.TryGetVideoInformation(axisMediaTypes);
            var audioInformationForVideoSink = axisMediaTypeService.TryGetAudioInformation(axisMediaTypes);

            var transformMetadataToVideoForVideoSink = fileFormatWriter.VideoInfo?.TransformMetadataToVideo;

            AudioEncoding audioEncodingForVideoSink = audioInformationForVideoSink?.AudioEncoding ?? default;

            Asserter.Requires(videoInformationForVideoSink != null);

            var fileWritingStartedEventArgs = new FileWritingStartedEventArgs(
                fileFormatWriter.FileWriterId, e.Timestamp, videoInformationForVideoSink.VideoEncoding,
                canOverwrite: !anyFileBreakSinceStreamStart,
                (int)videoInformationForVideoSink.Resolution.Width, (int)videoInformationForVideoSink.Resolution.Height,
                audioEncodingForVideoSink, transformMetadataToVideoForVideoSink);

            FileWritingStarted?.Invoke(this, fileWritingStartedEventArgs);
        }

        /// <summary>
        /// Raises the inner stop event again, with this object as sender and the inner writer's id.
        /// </summary>
        private void FileWritingStoppedHandler(object sender, FileWritingEventArgs e)
        {
            var fileFormatWriter = (FileFormatWriter)sender;

            var fileWritingStoppedEventArgs = new FileWritingStoppedEventArgs(
                fileFormatWriter.FileWriterId, e.Timestamp);

            FileWritingStopped?.Invoke(this, fileWritingStoppedEventArgs);
        }

        private void FrameWritingBeginHandler(object sender, FrameWritingBeginEventArgs e)
        {
            FrameWritingBegin?.Invoke(this, e);
        }

        private void FrameWritingEndHandler(object sender, EventArgs e)
        {
            FrameWritingEnd?.Invoke(this, e);
        }

        /// <summary>
        /// Stops the inner writer, detaches its handlers, closes both binary writers and raises
        /// FileClosed with the stopped writer's id. A second call finds the field null and only
        /// logs.
        /// </summary>
        private void StopFileWriters()
        {
            var writer = fileFormatWriter;
            if (writer == null)
            {
                log.Debug("Stop file writers called, but it is already stopped or not yet started");
                return;
            }

            log.Debug($"Stop {writer.FileWriterId}");
            writer.Stop();

            writer.FileWritingStarted -= FileWritingStartedHandler;
            writer.FileWritingStopped -= FileWritingStoppedHandler;
            writer.FrameWritingBegin -= FrameWritingBeginHandler;
            writer.FrameWritingEnd -= FrameWritingEndHandler;

            fileFormatWriter = null;

            CloseMediaBinaryWriter();
            CloseIndexBinaryWriter();

            FileClosed?.Invoke(this, new FileClosedEventArgs(writer.FileWriterId));

            log.Debug($"Finished stopping {writer.FileWriterId}: {GetFileWritingDebugInfo(writer)}");
        }

        /// <summary>
        /// Frames minus one gives the number of intervals between frames. For example, 251 frames
        /// across 10 s gives 250 / 10 = 25.0 FPS. A missing start or stop time counts as DateTime's
        /// default.
        /// </summary>
        private string GetFileWritingDebugInfo(FileFormatWriter writer)
        {
            var duration = writer.StopTime.GetValueOrDefault() - writer.StartTime.GetValueOrDefault();
            var fps = (writer.VideoFrameCounter - 1)/duration.TotalSeconds;
            return $"{fps:0.0} FPS ({writer.VideoFrameCounter} frames during {duration.ToString("c", CultureInfo.InvariantCulture)})";
        }

        /// <summary>
        /// Media-side counterpart of CloseIndexBinaryWriter: drops the format writer, logs close
        /// failures and always nulls the field.
        /// </summary>
        private void CloseMediaBinaryWriter()
        {
            mediaFormatWriter = null;
            try
            {
                mediaBinaryWriter?.Close();
            }
            catch (IOException e)
            {
                log.Warn($"Could not close media file: {e}");
            }

            mediaBinaryWriter = null;
        }

        private enum State
        {
            Stopped,
            Started,
        }
    }
}
