/*
 * Reads metadata frames in time order from metadata streams that the searcher locates, limited to
 * a time interval. The expected call order is SetTimeInterval while stopped, then Start, then
 * repeated Read calls until an end-of-stream frame is returned; EndStreaming or AbortStreaming
 * close the open stream and clear the interval. The first Read after Start opens the stream for
 * the interval start time. When that stream runs out, the searcher is asked again with the latest
 * frame time, and reading resumes from there. A frame later than the stop time ends reading with
 * SoftLimitReached. State is changed under syncRoot.
 */
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using CA.Core.Extensions.System;
using System;
using System.Globalization;
using System.IO;

namespace AcsCore.MediaFileFormat.Metadata
{


    /// <summary>
    /// Filter for reading metadata frames from a metadata file.
    /// </summary>
    public class MetadataFileReader : IMetadataFileReader
    {


        /// <summary>
        /// Maps a time to a metadata stream, or to null when it has none; used for the first stream
        /// and for every later one.
        /// </summary>
        private readonly IMetadataStreamSearcher metadataStreamSearcher;
        private readonly ILog log = Log.Create();
        private readonly object syncRoot = new object();
        private bool isDisposed;
        /// <summary>
        /// Created and cleared together with metadataBinaryReader by LoadFileReader and
        /// CloseFileReader; null here means no stream is open.
        /// </summary>
        private MetadataFormatReader? metadataFormatReader;
        private BinaryReader? metadataBinaryReader;
        private State state;
        /// <summary>
        /// Null means no frame has been read since Start, which makes the next Read open the first
        /// stream.
        /// </summary>
        private MediaFrame? latestFrame;
        /// <summary>
        /// Start time of the newest frame that had a real timestamp, seeded with the interval start
        /// in Start; it is the time used to look up the next stream.
        /// </summary>
        private DateTime latestFrameTime;
        /// <summary>
        /// The interval is MinValue on both ends until SetTimeInterval is called, and it goes back
        /// to MinValue when streaming ends.
        /// </summary>
        private DateTime currentStartTime;
        private DateTime currentStopTime;


        private enum State
        {
            Stopped,
            Started
        }
        public MetadataFileReader(IMetadataStreamSearcher metadataStreamSearcher)
        {
            log.Debug("Constructing");
            Parameter.RequiresNotNull(metadataStreamSearcher);
            this.metadataStreamSearcher = metadataStreamSearcher;
            this.state = State.Stopped;
            this.currentStartTime = DateTime.MinValue;
            this.currentStopTime = DateTime.MinValue;
        }


        /// <inheritdoc />
        public MediaFrame Read()
        {
            
            ThrowIfDisposed();
            lock (syncRoot)
            {
                // Before Start, or after EndStreaming or AbortStreaming, Read returns a normal
                // end-of-stream frame instead of throwing.
                if (state != State.Started)
                {
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.NormalEnd);
                }

                MediaFrame mediaFrame;
                if (latestFrame == null)
                {
                    // Load the first file.
                    if (!LoadFirstFile())
                    {
                        // Keeping the error frame as latestFrame means the next Read does not
                        // retry the open: latestFrame is no longer null and no reader is open, so
                        // Read returns null.
                        mediaFrame = MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.OpenError);
                        latestFrame = mediaFrame;
                        return mediaFrame
                            ;
                    }
                }
                else if (metadataFormatReader == null)
                {
                    // Not possible to read a frame now. 'Start' may be called later.
                    return null;
                }

                // The result may be a data frame or an end-of-stream frame; ReadNextFrame has
                // already closed the stream in the second case.
                mediaFrame = ReadNextFrame();
                if (mediaFrame != null)
                {
                    // Frames stamped with MinValue leave latestFrameTime unchanged, so the
                    // next-stream lookup uses the last real timestamp.
                    if (mediaFrame.StartTime != DateTime.MinValue)
                    {
                        latestFrameTime = mediaFrame.StartTime;
                    }
                }

                // The stop-time check at the top of ReadNextFrame compares against this frame on
                // the next call.
                latestFrame = mediaFrame;
                log.Trace("Read {0}", mediaFrame);
                // The frame is recorded as latest before this check, so a ParseMediaException for
                // a non-UTC time is thrown after the state has moved on.
                PostCheckFrame(mediaFrame);
                
                return mediaFrame;
            }
        }


        /// <inheritdoc />
        public void Start()
        {
            log.Debug();
            ThrowIfDisposed();
            lock (syncRoot)
            {
                // A second Start without EndStreaming or AbortStreaming in between throws.
                if (state != State.Stopped)
                {
                    throw new InvalidOperationException("Cannot start when state is " + state);
                }

                state = State.Started;
                latestFrame = null;
                // Start time of the interval becomes the lookup time until a frame with a real
                // timestamp is read.
                latestFrameTime = currentStartTime;
            }
        }


        /// <inheritdoc />
        public void EndStreaming()
        {
            log.Debug("End streaming");
            // Ending and aborting follow the same path: close the reader, go to Stopped, clear the
            // interval.
            InternalEndStreaming();
        }


        /// <inheritdoc />
        public void AbortStreaming()
        {
            log.Debug("Abort streaming");
            InternalEndStreaming();
        }


        /// <inheritdoc />
        public void SetTimeInterval(DateTime startTime, DateTime stopTime)
        {
            log.Debug("Set time interval {0} ({1}) - {2} ({3}). ",
                startTime.ToDetailedString(), startTime.Kind, stopTime.ToDetailedString(), stopTime.Kind);
            lock (syncRoot)
            {
                // The interval can change only while stopped, so a running read must be ended
                // before a new interval is set.
                if (state != State.Stopped)
                {
                    throw new InvalidOperationException("Cannot set time interval when state is " + state);
                }

                currentStartTime = startTime;
                currentStopTime = stopTime;
            }
        }


        /// <inheritdoc />
        public FilterInfo GetFilterInfo()
        {
            // ReSharper disable once NonReadonlyMemberInGetHashCode
            return new FilterInfo("MetadataFileReader", GetHashCode());
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// The binary reader was created without leaveOpen, so closing it also closes the stream
        /// that the searcher supplied.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    log.Debug("Disposing");

                    if (metadataBinaryReader != null)
                    {
                        metadataBinaryReader.Close();
                    }
                }
            }

            isDisposed = true;
        }


        private void ThrowIfDisposed()
        {
            if (isDisposed)
            {
                log.Error("Instance is disposed.");
                throw new ObjectDisposedException(
                    string.Format(CultureInfo.InvariantCulture, "{0}", GetType().Name));
            }
        }


        /// <summary>
        /// Returns false when the searcher throws an IOException or UnauthorizedAccessException or
        /// returns null; Read turns false into an OpenError frame.
        /// </summary>
        private bool LoadFirstFile()
        {
            Stream? fileStream;
            try
            {
                fileStream = metadataStreamSearcher.GetMetadataStream(currentStartTime);
            }
            catch (IOException e)
            {
                log.Warn("Could not open recording file: {0}", e);
                return false;
            }
            catch (UnauthorizedAccessException e)
            {
                log.Warn("Could not open recording file: {0}", e);
                return false;
            }

            if (fileStream == null)
            {
                return false;
            }

            LoadFileReader(fileStream);
            // Makes the format reader skip frames that start before the interval start.
            metadataFormatReader.SetStartTime(currentStartTime);
            return true;
        }


        private void LoadFileReader(Stream metadataStream)
        {
            // Closing the current reader first means only one searcher stream is open at a time.
            CloseFileReader();

            metadataBinaryReader = new BinaryReader(metadataStream);
            metadataFormatReader = new MetadataFormatReader(metadataBinaryReader);
        }


        /// <summary>
        /// Does nothing when no stream is open; otherwise flushes and closes the stream, and both
        /// fields become null.
        /// </summary>
        private void CloseFileReader()
        {
            if (metadataFormatReader != null)
            {
                metadataFormatReader = null;
                metadataBinaryReader.BaseStream.Flush();
                metadataBinaryReader.Close();
                metadataBinaryReader = null;
            }
        }


        private void InternalEndStreaming()
        {
            ThrowIfDisposed();
            lock (syncRoot)
            {
                CloseFileReader();
                // With the interval reset to MinValue, a later Start without SetTimeInterval
                // begins lookups at MinValue.
                state = State.Stopped;
                currentStartTime = DateTime.MinValue;
                currentStopTime = DateTime.MinValue;
            }
        }


        /// <summary>
        /// Used when reading from a regular file.
        /// </summary>
        private MediaFrame ReadNextFrame()
        {
            // Example: stop time 10:00:05 and the previous frame started exactly at 10:00:05, so
            // reading ends here; a frame equal to the stop time is returned, and the next call
            // ends the stream.
            if (latestFrame != null && latestFrame.StartTime == currentStopTime)
            {
                CloseFileReader();
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.SoftLimitReached);
            }

            MediaFrame mediaFrame;
            try
            {
                // A MediaException becomes a ReadError frame, which takes the same
                // continue-in-next-stream path as a normal end of file.
                mediaFrame = metadataFormatReader.GetFrame();
            }
            catch (MediaException e)
            {
                log.Warn("Could not read media frame: {0}", e);
                mediaFrame = MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.ReadError);
            }

            if (mediaFrame.MajorFormat == MajorFormat.EndOfStreamFrame)
            {
                // The end of the current stream is not yet the end of reading: another stream for
                // latestFrameTime may continue the recording.
                mediaFrame = ReadWhenEndOfStream();

                if (mediaFrame.MajorFormat == MajorFormat.EndOfStreamFrame)
                {
                    // Return end of stream frame
                    CloseFileReader();
                    return mediaFrame;
                }
            }

            // Frames strictly later than the stop time end reading. With the default MinValue stop
            // time, any frame with a real timestamp ends the stream here.
            if (mediaFrame.StartTime > currentStopTime)
            {
                CloseFileReader();
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.SoftLimitReached);
            }

            return mediaFrame;
        }


        /// <summary>
        /// Opens the stream the searcher returns for latestFrameTime, skips frames earlier than
        /// that time, and returns the first frame left; any failure gives an end-of-stream frame.
        /// </summary>
        private MediaFrame ReadWhenEndOfStream()
        {
            try
            {
                Stream? fileStream;
                try
                {
                    fileStream = metadataStreamSearcher.GetMetadataStream(latestFrameTime);
                }
                catch (IOException e)
                {
                    // An IOException while opening gives OpenError, while a null stream gives
                    // ReadError.
                    return HandleErrorWhenEndOfStream(e);
                }

                if (fileStream == null)
                {
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.ReadError);
                }

                LoadFileReader(fileStream);
                metadataFormatReader!.SetStartTime(latestFrameTime);
                return metadataFormatReader.GetFrame();
            }
            catch (EndOfStreamException e)
            {
                // Reading failures close the just-opened reader so Read will not try to use it
                // again.
                log.Warn("Could not read media frame: {0}", e);
                CloseFileReader();
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.ReadError);
            }
            catch (MediaException e)
            {
                log.Warn("Could not read media frame: {0}", e);
                CloseFileReader();
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.ReadError);
            }
        }


        private MediaFrame HandleErrorWhenEndOfStream(Exception e)
        {
            log.Warn($"Could not open subsequent recording file: {e}");
            return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.OpenError);
        }


        /// <summary>
        /// Frames without a timestamp (MinValue) pass; any other time must have DateTimeKind.Utc.
        /// </summary>
        private static void PostCheckFrame(MediaFrame mediaFrame)
        {
            if (mediaFrame.StartTime == DateTime.MinValue)
            {
                return;
            }

            if (mediaFrame.StartTime.Kind != DateTimeKind.Utc)
            {
                throw new Axis.MediaStreaming.MediaExceptions.ParseMediaException(
                    $"Invalid start time kind detected. Expected Utc, " +
                        $"found: {mediaFrame.StartTime.Kind}");
            }
        }
    }
}
