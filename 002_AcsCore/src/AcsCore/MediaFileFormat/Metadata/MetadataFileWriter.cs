/*
 * Writes metadata frames to streams from a recording stream provider, one stream per recording
 * segment. Start subscribes to the provider's renewal request and allows writes, and Stop
 * unsubscribes, closes the open stream and resets the provider's streams. Incoming frames are
 * routed by kind: an event frame opens a new stream, an end-of-stream frame closes it, and
 * application-data frames are written to it. A renewal request closes the current stream and opens
 * a new one. Writes, flushes and state changes are done under syncRoot.
 */
using System;
using System.IO;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Metadata
{

    /// <summary>
    /// Write filter that parses and writes a received byte array to the correct destination.
    /// </summary>
    public class MetadataFileWriter : IFlushableMediaFrameWriteFilter
    {
        /// <summary>
        /// Supplies each new metadata stream and raises RenewalRequested when a new stream should
        /// begin.
        /// </summary>
        private readonly IRecordingStreamProvider recordingStreamProvider;
        private readonly ILog log = Log.Create();
        private readonly object syncRoot = new object();

        /// <summary>
        /// Writes and flushes are ignored unless the state is Started.
        /// </summary>
        private State state = State.Stopped;
        /// <summary>
        /// Set together with metadataBinaryWriter by StartFileWriter; both are cleared by
        /// StopFileWriter, which keeps at most one stream open.
        /// </summary>
        private MetadataFormatWriter? metadataFormatWriter;
        private BinaryWriter? metadataBinaryWriter;
        private bool isDisposed;


        private enum State
        {
            Stopped,
            Started
        }
        public MetadataFileWriter(IRecordingStreamProvider recordingStreamProvider)
        {
            this.recordingStreamProvider = recordingStreamProvider;
        }


        /// <inheritdoc />
        public void Start()
        {
            ThrowIfDisposed();
            log.Debug();

            // While subscribed, the provider can make the writer close and reopen its stream; Stop
            // removes the handler.
            recordingStreamProvider.RenewalRequested += this.OnRecordingStreamProviderOnRenewalRequested;
            lock (syncRoot)
            {
                // Starting twice throws, unlike Stop, which ignores a repeated call.
                if (state == State.Started)
                {
                    throw new InvalidOperationException("Cannot start when state is " + state);
                }

                state = State.Started;
            }
        }


        /// <inheritdoc />
        public void Stop()
        {
            ThrowIfDisposed();
            log.Debug();

            recordingStreamProvider.RenewalRequested -= this.OnRecordingStreamProviderOnRenewalRequested;

            lock (syncRoot)
            {
                if (state == State.Stopped)
                {
                    log.Debug("Ignoring stop because state is {0}", state);
                    return;
                }

                state = State.Stopped;
                // The open stream is flushed and closed before the provider resets its streams.
                StopFileWriter();
                recordingStreamProvider.ResetStreams();
            }
        }

        /// <inheritdoc />
        public void Write(MediaFrame mediaItem)
        {
            Parameter.RequiresNotNull(mediaItem);
            ThrowIfDisposed();

            lock (syncRoot)
            {
                // Frames that arrive while stopped are dropped with only a debug log.
                if (state != State.Started)
                {
                    log.Debug("Ignoring write because state is {0}", state);
                    return;
                }

                log.Trace("Write {0}", mediaItem);
                WriteMediaItem(mediaItem);
            }
        }


        /// <inheritdoc />
        public void Flush()
        {
            log.Debug();
            ThrowIfDisposed();

            lock (syncRoot)
            {
                if (state != State.Started)
                {
                    log.Debug("Ignoring flush because state is {0}", state);
                    return;
                }


                try
                {
                    // Does nothing when no event frame has opened a stream yet; a failed flush is
                    // logged, not thrown.
                    metadataFormatWriter?.Flush();
                }
                catch (MediaException e)
                {
                    log.Warn("Could not flush data to recording files: {0}", e);
                }
            }
        }


        /// <inheritdoc />
        public Axis.MediaStreaming.FilterInfo GetFilterInfo()
        {
            // ReSharper disable once NonReadonlyMemberInGetHashCode
            return new Axis.MediaStreaming.FilterInfo("MetadataFileWriter", GetHashCode());
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    DisposeManagedResources();
                }

                isDisposed = true;
            }
        }


        private void ThrowIfDisposed()
        {
            ObjectDisposedException.ThrowIf(isDisposed, this);
        }


        /// <summary>
        /// Disposing the binary writer also disposes the provider's stream, as it was created
        /// without leaveOpen.
        /// </summary>
        private void DisposeManagedResources()
        {
            if (metadataBinaryWriter != null)
            {
                metadataBinaryWriter.Dispose();
                metadataBinaryWriter = null;
            }
        }


        /// <summary>
        /// Frames of other kinds, such as video or audio, are ignored here.
        /// </summary>
        private void WriteMediaItem(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.EventFrame)
            {
                StartFileWriter();
                return;
            }

            if (mediaItem.MajorFormat == MajorFormat.EndOfStreamFrame)
            {
                StopFileWriter();
                return;
            }

            if (mediaItem.MajorFormat == MajorFormat.ApplicationData)
            {
                WriteApplicationData(mediaItem);
            }
        }


        /// <summary>
        /// Throws CodeErrorMediaException if a stream is still open, so each event frame must
        /// follow an end-of-stream frame or a stop. I/O and access failures become MediaExceptions,
        /// which undo the partial start.
        /// </summary>
        private void StartFileWriter()
        {
            log.Debug("Starting file writer");
            if (metadataBinaryWriter != null)
            {
                throw new Axis.MediaStreaming.MediaExceptions.CodeErrorMediaException(
                    "File writers are not correctly stopped.");
            }

            try
            {
                try
                {
                    metadataBinaryWriter = new BinaryWriter(recordingStreamProvider.ProvideMetadataStream());
                    metadataFormatWriter = new MetadataFormatWriter(metadataBinaryWriter);
                }
                catch (IOException e)
                {
                    throw new Axis.MediaStreaming.MediaExceptions.WriteMediaException("Could not start file writers.", e);
                }
                catch (UnauthorizedAccessException e)
                {
                    throw new UnauthorizedAccessMediaException("Could not start file writers.", e);
                }

                log.Debug("file writer is assigned");
            }
            catch (MediaException)
            {
                // The binary writer may already exist if the MetadataFormatWriter constructor
                // failed after it was created.
                if (metadataBinaryWriter != null)
                {
                    CloseMetadataBinaryWriter();
                }

                // Resetting the provider and rethrowing leaves no stream assigned, so a later
                // event frame can try again.
                recordingStreamProvider.ResetStreams();
                throw;
            }
        }


        /// <summary>
        /// Does nothing when no stream is open. A failed flush is only logged, so the stream is
        /// still closed.
        /// </summary>
        private void StopFileWriter()
        {
            log.Debug("Stopping file writer");

            if (metadataBinaryWriter != null)
            {
                try
                {
                    metadataFormatWriter!.Flush();
                }
                catch (MediaException e)
                {
                    log.Warn("Failed to flush metadata format writer: {0}", e);
                }

                metadataFormatWriter = null;
                CloseMetadataBinaryWriter();
            }
        }


        private void WriteApplicationData(MediaFrame mediaItem)
        {
            // The format writer writes the version number before the first frame in each new
            // stream.
            metadataFormatWriter.AddMetadataFrame(mediaItem);
        }


        private void OnRecordingStreamProviderOnRenewalRequested(object sender, EventArgs e)
        {
            BreakFiles();
        }


        /// <summary>
        /// Closing before opening matters: StartFileWriter throws if a writer is still assigned.
        /// </summary>
        private void BreakFiles()
        {
            this.StopFileWriter();
            this.StartFileWriter();
        }


        private void CloseMetadataBinaryWriter()
        {
            try
            {
                metadataBinaryWriter.Close();
            }
            catch (IOException e)
            {
                log.Warn("Could not close metadata file: {0}", e);
            }

            // Cleared even when Close failed, so the next StartFileWriter does not see a stale
            // writer.
            metadataBinaryWriter = null;
        }
    }
}
