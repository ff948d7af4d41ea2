/*
 * Reads media frames across a chain of recording files, each an index stream and media stream pair
 * found through the recording stream searcher. The time interval and request flags are set while
 * stopped, and Start arms the reader. The first Read opens the file for the start time and
 * positions it. Later Reads take frames from a FileFormatReader built over both streams. When one
 * file runs out, the next pair is searched from the last frame time and used only if its media
 * type frame matches. Read, Start, SetTimeInterval, the request flags and ending the stream all
 * work under one lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using CA.Core.Extensions.System;
using MediaExceptions = Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat {
    /// <summary>
    /// The <c>MultipleFileReader</c> reads multiple files.
    /// </summary>
    public class MultipleFileReader :
        IMediaFrameReader,
        IMediaFrameReadFilter {
        private readonly ILog log = Log.Create();

        /// <summary>
        /// Lock shared by Read, Start, SetTimeInterval, the request properties and
        /// InternalEndStreaming, so a file switch inside Read cannot interleave with a flag change
        /// or an end of streaming.
        /// </summary>
        private readonly object syncRoot = new();

        private readonly IRecordingStreamSearcher recordingStreamSearcher;

        private readonly IAxisMediaTypeService axisMediaTypeService;

        private readonly IMediaFileFormatHandler mediaFileFormatHandler;

        private readonly MediaFrameDataRateLimiter videoDataRateLimiter;

        private readonly MediaFrameRateLimiter videoFrameRateLimiter;

        private bool isDisposed;

        /// <summary>
        /// Start only moves Stopped to Started, SetTimeInterval is only allowed while Stopped, and
        /// Read hands out NoMoreData end frames unless Started.
        /// </summary>
        private State state;

        /// <summary>
        /// Non-null exactly while a file pair is loaded; CloseFileReaders relies on it to know that
        /// both binary readers are also set.
        /// </summary>
        private FileFormatReader? fileFormatReader;

        private BinaryReader? mediaBinaryReader;

        private IMediaFormatReader? mediaFormatReader;

        private BinaryReader? indexBinaryReader;

        private Index.IIndexFormatReader? indexFormatReader;

        private bool isVideoRequested;

        private bool isAudioRequested;

        /// <summary>
        /// Last MediaType frame read, compared with the first frame of a continued file so that a
        /// format change ends the stream.
        /// </summary>
        private MediaFrame? currentMediaType;

        /// <summary>
        /// Null only between Start and the first Read, which is what makes Read load the first
        /// file; after a failed first load it holds the error frame so the load is not retried.
        /// </summary>
        private MediaFrame? latestFrame;

        /// <summary>
        /// Start time of the last frame that carried a time; the search for the continued file
        /// starts from it.
        /// </summary>
        private DateTime latestFrameTime;

        private DateTime currentStartTime;

        private DateTime currentStopTime;

        private StartPosition requestedStartPosition;

        /// <summary>
        /// Only the searcher is checked for null; the optional rate limiters are passed as given to
        /// every FileFormatReader. Both tracks start requested and the interval starts open.
        /// </summary>
        public MultipleFileReader(
            IRecordingStreamSearcher recordingStreamSearcher,
            IAxisMediaTypeService axisMediaTypeService,
            IMediaFileFormatHandler mediaFileFormatHandler,
            MediaFrameDataRateLimiter? videoDataRateLimiter = default,
            MediaFrameRateLimiter? videoFrameRateLimiter = default) {
            Parameter.RequiresNotNull(recordingStreamSearcher);
            log.Debug("Constructing");

            state = State.Stopped;
            this.recordingStreamSearcher = recordingStreamSearcher;
            this.axisMediaTypeService = axisMediaTypeService;
            this.mediaFileFormatHandler = mediaFileFormatHandler;
            this.videoDataRateLimiter = videoDataRateLimiter;
            this.videoFrameRateLimiter = videoFrameRateLimiter;
            isVideoRequested = true;
            isAudioRequested = true;
            currentStartTime = DateTime.MinValue.ToUniversalTime();
            currentStopTime = DateTime.MaxValue.ToUniversalTime();
        }

        /// <summary>
        /// Gets and sets whether video is being requested.
        /// </summary>
        public bool IsVideoRequested {
            get {
                CheckIsDisposed();
                lock (syncRoot) {
                    return isVideoRequested;
                }
            }
            set {
                CheckIsDisposed();
                lock (syncRoot) {
                    // At least one track must stay requested: with audio already off, setting
                    // video off throws and leaves both flags unchanged.
                    if (!value && !isAudioRequested) {
                        throw new InvalidOperationException("Video or audio must be requested.");
                    }
                    isVideoRequested = value;
                    // An open file reader is updated at once; readers created later copy the flags
                    // in LoadFileReaders.
                    if (fileFormatReader != null) {
                        fileFormatReader.IsVideoRequested = isVideoRequested;
                    }
                }
            }
        }

        /// <summary>
        /// Gets and sets whether audio is being requested.
        /// </summary>
        public bool IsAudioRequested {
            get {
                CheckIsDisposed();
                lock (syncRoot) {
                    return isAudioRequested;
                }
            }
            set {
                CheckIsDisposed();
                lock (syncRoot) {
                    if (!value && !isVideoRequested) {
                        throw new InvalidOperationException("Video or audio must be requested.");
                    }
                    isAudioRequested = value;
                    if (fileFormatReader != null) {
                        fileFormatReader.IsAudioRequested = isAudioRequested;
                    }
                }
            }
        }

        /// <summary>
        /// Read the next frame from file.
        /// </summary>
        public MediaFrame? Read() {
            CheckIsDisposed();

            lock (syncRoot) {
                // A stopped or ended reader answers with a NoMoreData end frame instead of
                // throwing.
                if (state != State.Started) {
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.NoMoreData);
                }

                MediaFrame? mediaFrame;
                if (latestFrame == null) {
                    if (!LoadFirstFile()) {
                        log.Debug($"Failed to load first file");
                        // Storing the error frame makes latestFrame non-null, so the next Read
                        // finds no file reader and returns null instead of searching again.
                        mediaFrame = MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Error);
                        latestFrame = mediaFrame;
                        return mediaFrame;
                    }
                } else if (fileFormatReader == null) {
                    log.Debug($"Failed to read frame: file reader was not created");
                    return null;
                }


                mediaFrame = ReadNextFrame();

                latestFrame = mediaFrame;
                // Frames with a MinValue start time leave latestFrameTime alone, so the
                // continuation search uses the last real timestamp.
                if (mediaFrame != null && mediaFrame.StartTime != DateTime.MinValue) {
                    latestFrameTime = mediaFrame.StartTime;
                }

                log.Trace("Read {0}", mediaFrame);
                // Any timed frame whose kind is not Utc throws here, so callers only receive UTC
                // timestamps.
                PostCheckFrame(mediaFrame);

                return mediaFrame;
            }
        }

        /// <summary>
        /// Starts the reader.
        /// </summary>
        public void Start() {
            log.Debug("Start");

            CheckIsDisposed();

            lock (syncRoot) {
                if (state != State.Stopped) {
                    throw new InvalidOperationException($"Cannot start when state is {state}");
                }

                // Clearing latestFrame makes the next Read open the first file. Seeding
                // latestFrameTime with the start time gives the continuation search a time before
                // any timed frame is read.
                state = State.Started;
                latestFrame = null;
                latestFrameTime = currentStartTime;
                currentMediaType = null;
            }
        }

        /// <summary>
        /// Ends the reading when time interval is requested. Resets the time interval.
        /// </summary>
        public void EndStreaming() {
            log.Debug("End streaming");
            // Ending and aborting go through the same path, so they behave the same.
            InternalEndStreaming();
        }

        /// <summary>
        /// Ends the reading when time interval is requested. Resets the time interval.
        /// </summary>
        public void AbortStreaming() {
            log.Debug("Abort streaming");
            InternalEndStreaming();
        }

        /// <summary>
        /// Reports the two request flags; they are read here without taking the lock.
        /// </summary>
        public FilterInfo GetFilterInfo() {
            return new FilterInfo(
                nameof(MultipleFileReader),
                GetHashCode(),
                new Dictionary<string, string> {
                    { nameof(isVideoRequested), $"{isVideoRequested}" },
                    { nameof(isAudioRequested), $"{isAudioRequested}" },
                });
        }

        public void Dispose() {
            Dispose(true);
            // ReSharper disable once GCSuppressFinalizeForTypeWithoutDestructor
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Allowed only while stopped. A null or MaxValue stop time leaves the current stop time as
        /// it is. For example, a stop of 10:05 set earlier stays in force until
        /// InternalEndStreaming resets it.
        /// </summary>
        public void SetTimeInterval(DateTime startTime, DateTime? stopTime, StartPosition startPosition = StartPosition.BeforeOrAtStartTime) {
            log.Debug("Set time interval {0} ({1}) - {2} ({3}). Position: {4}", startTime.ToDetailedString(), startTime.Kind, stopTime?.ToDetailedString(), stopTime?.Kind, StartPositionConverter.ToText(startPosition));

            lock (syncRoot) {
                if (state != State.Stopped) {
                    throw new InvalidOperationException($"Cannot set time interval when state is {state}");
                }

                requestedStartPosition = startPosition;
                currentStartTime = startTime;
                if (stopTime != null && stopTime < DateTime.MaxValue) {
                    currentStopTime = stopTime.Value;
                }
            }
        }

        /// <summary>
        /// The binary readers are closed only when called from Dispose(), but the object is marked
        /// disposed either way, so every guarded member then throws ObjectDisposedException.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!isDisposed) {
                if (disposing) {
                    log.Debug("Disposing");
                    mediaBinaryReader?.Close();
                    indexBinaryReader?.Close();
                }
            }

            isDisposed = true;
        }

        private static void PostCheckFrame(MediaFrame mediaFrame) {
            if (mediaFrame.StartTime != DateTime.MinValue && mediaFrame.StartTime.Kind != DateTimeKind.Utc) {
                throw new MediaExceptions.TimeMediaException($"Invalid start time kind detected. Expected Utc, found: {mediaFrame.StartTime.Kind}");
            }
        }

        private MediaFrame HandleErrorWhenEndOfStream(Exception e) {
            log.Warn($"Could not open subsequent recording file: {e}");
            return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Error);
        }

        private void CheckIsDisposed() {
            if (isDisposed) {
                log.Error("Object is disposed.");
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Looks up the pair covering the start time. IO and access errors, like a missing pair,
        /// give false so Read can return an error end frame. On success it loads the readers and
        /// positions them with the requested StartPosition.
        /// </summary>
        private bool LoadFirstFile() {
            RecordingStreamPair? recordingStreamPair;
            try {
                recordingStreamPair = recordingStreamSearcher.TryGetRecordingStreamPair(currentStartTime);
            } catch (IOException e) {
                log.Warn("Could not open recording file: {0}", e);
                return false;
            } catch (UnauthorizedAccessException e) {
                log.Warn("Could not open recording file: {0}", e);
                return false;
            }

            if (recordingStreamPair == null) {
                return false;
            }

            LoadFileReaders(recordingStreamPair);

            fileFormatReader!.SetStartTime(currentStartTime, requestedStartPosition);

            return true;
        }

        private MediaFrame? ReadNextFrame() {
            // A last frame exactly at the stop time ends the stream before reading again. For
            // example, with a stop of 10:00:05 and a last frame at 10:00:05, this returns a
            // Recording end frame.
            if (latestFrame != null && latestFrame.StartTime == currentStopTime) {
                log.Debug($"Reached EOS");
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Recording);
            }

            MediaFrame? mediaFrame;
            // Read failures unload the readers and end the stream with a Normal end frame, not an
            // exception.
            try {
                mediaFrame = fileFormatReader!.Read();
            } catch (EndOfStreamException e) {
                log.Warn($"Could not read media frame. Time of last frame: {latestFrameTime.ToDetailedString()}\n{e}");
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
            } catch (MediaException e) {
                log.Warn($"Could not read media frame. Time of last frame: {latestFrameTime.ToDetailedString()}\n{e}");
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
            }

            if (mediaFrame == null) {
                log.Debug("No frame read.");
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
            }

            if (mediaFrame.MajorFormat == MajorFormat.MediaType) {
                currentMediaType = mediaFrame;
            } else if (mediaFrame.MajorFormat == MajorFormat.EndOfStream) {
                mediaFrame = ReadWhenEndOfStream();
                if (mediaFrame.MajorFormat == MajorFormat.EndOfStream) {
                    LoadFileReaders(default);
                    return mediaFrame;
                }
            }

            // Frames starting after the stop time are not returned; a Recording end frame replaces
            // them.
            if (mediaFrame.StartTime > currentStopTime) {
                log.Debug($"Reached EOS");
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Recording);
            }

            return mediaFrame;
        }

        /// <summary>
        /// Opens the file that continues after latestFrameTime, up to the stop time, and returns
        /// its first media frame. The first frame of the new file is expected to be its media type
        /// frame and must equal currentMediaType.
        /// </summary>
        private MediaFrame? ReadWhenEndOfStream() {
            try {
                RecordingStreamPair? recordingStreamPair;
                try {
                    recordingStreamPair = recordingStreamSearcher.TryGetContinuedRecordingStreamPair(latestFrameTime, currentStopTime);
                } catch (IOException e) {
                    return HandleErrorWhenEndOfStream(e);
                }

                // Passing a null pair only closes the current readers, so the used-up file is
                // closed whether or not a continuation exists.
                LoadFileReaders(recordingStreamPair);
                if (recordingStreamPair == null) {
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
                }

                var mediaTypeFrame = fileFormatReader!.Read();
                // A different media type ends the stream rather than switching format mid-stream.
                if (!(currentMediaType!.Equals(mediaTypeFrame))) {
                    log.Debug("Ending stream because media type {0} has different content than {1}", mediaTypeFrame, currentMediaType);
                    LoadFileReaders(default);
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
                }

                var mediaFrame = fileFormatReader.Read();
                // One leading TimeShift frame is skipped so that the caller receives a media frame
                // directly.
                if (mediaFrame.MajorFormat == MajorFormat.TimeShift) {
                    mediaFrame = fileFormatReader.Read();
                }

                return mediaFrame;
            } catch (EndOfStreamException e) {
                log.Warn("Could not read media frame: {0}", e);
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
            } catch (MediaException e) {
                log.Warn("Could not read media frame: {0}", e);
                LoadFileReaders(default);
                return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.Normal);
            }
        }

        /// <summary>
        /// Closes any open file and reopens the interval: the start goes to MinValue and the stop
        /// to MaxValue in UTC. The request flags are kept for the next Start.
        /// </summary>
        private void InternalEndStreaming() {
            CheckIsDisposed();

            lock (syncRoot) {
                CloseFileReaders();
                state = State.Stopped;
                currentStartTime = DateTime.MinValue;
                currentStopTime = DateTime.MaxValue.ToUniversalTime();
            }
        }

        /// <summary>
        /// Always closes the current readers first, then builds the chain from index reader and
        /// media reader to FileFormatReader with the current flags and limiters. Starts it before
        /// any Read.
        /// </summary>
        private void LoadFileReaders(RecordingStreamPair? recordingStreamPair) {
            CloseFileReaders();
            if (recordingStreamPair != null) {
                indexBinaryReader = new BinaryReader(recordingStreamPair.IndexStream);
                indexFormatReader = new Index.IndexFormatReader(indexBinaryReader);
                mediaBinaryReader = new BinaryReader(recordingStreamPair.MediaStream);
                mediaFormatReader = new MediaFormatReader(mediaFileFormatHandler, mediaBinaryReader);
                fileFormatReader = new FileFormatReader(mediaFormatReader, indexFormatReader, axisMediaTypeService, mediaFileFormatHandler, videoDataRateLimiter, videoFrameRateLimiter) {
                    IsVideoRequested = isVideoRequested,
                    IsAudioRequested = isAudioRequested
                };
                fileFormatReader.Start();
            }
        }

        /// <summary>
        /// Drops the format readers and flushes and closes both base streams through their
        /// BinaryReaders, leaving every reader field null.
        /// </summary>
        private void CloseFileReaders() {
            if (fileFormatReader != null) {
                fileFormatReader = default;
                mediaFormatReader = default;

                mediaBinaryReader!.BaseStream.Flush();
                mediaBinaryReader.Close();
                mediaBinaryReader = default;

                indexFormatReader = default;
                indexBinaryReader!.BaseStream.Flush();
                indexBinaryReader.Close();
                indexBinaryReader = default;
            }
        }

        private enum State {
            Stopped,
            Started
        }
    }
}
