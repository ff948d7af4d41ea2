/*
 * Writes a stream of media frames into an ASF file through a COM file writer. Start creates the
 * writer and resets per-recording state, Write checks each frame and either queues or writes it,
 * and Stop writes what is queued, ends the recording and releases the COM object. Frames are
 * queued until the first video, audio or metadata frame arrives; its start time becomes the zero
 * point for every sample time, and the export attributes are set at that moment. The first frame
 * must be a media-type frame (events excepted), and writing that frame is what begins the
 * recording to the file path.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.Core.Text;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using AXISFILEWRITERLib;
using JetBrains.Annotations;

namespace AcsCore.Export.Asf
{
    public class AsfWriter : IWriteFilter<MediaFrame>
    {
        /// <summary>
        /// ISO 8601 style with seven fractional-second digits, matching DateTime's 100 ns tick
        /// resolution; the trailing Z is a literal, so FormatUtcDateTime only accepts UTC values.
        /// </summary>
        const string DateTimeFormat = @"yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffffff'Z'";

        enum State
        {
            Stopped,
            Started
        }

        readonly ILog log = Log.Create();

        readonly string filePath;
        readonly AxisExportAttributes exportAttributes;
        readonly AsfDigitalSignatureAttributes digitalSignatureAttributes;
        /// <summary>
        /// Holds frames that arrive before the stream start time is known, including the media-type
        /// frame; WriteFrameQueue drains it in arrival order.
        /// </summary>
        readonly Queue<MediaFrame> frameQueue = new Queue<MediaFrame>();
        readonly IAxisMediaTypeService axisMediaTypeService;

        State state;
        AxisFileWriter axisFileWriter;
        /// <summary>
        /// Start time of the first content frame; null until one arrives, and sample times are tick
        /// offsets from it.
        /// </summary>
        DateTime? firstFrameTime;
        /// <summary>
        /// The first media-type frame received; any later media-type frame must equal it or the
        /// write throws.
        /// </summary>
        MediaFrame mediaTypeFrame;
        /// <summary>
        /// Refreshed from every media-type frame and read by TrySetAttributes for the resolution
        /// and frame rate attributes.
        /// </summary>
        VideoInformation videoInformation;

        /// <summary>
        /// Null means no video frame has been written yet, which is how ThrowIfInvalidContentFrame
        /// recognises the first video frame.
        /// </summary>
        DateTime? lastVideoTime;
        DateTime? lastAudioTime;

        public AsfWriter(
            IAxisMediaTypeService axisMediaTypeService,
            string filePath,
            [CanBeNull] AxisExportAttributes exportAttributes = null,
            [CanBeNull] AsfDigitalSignatureAttributes digitalSignatureAttributes = null)
        {
            log.Debug(@"Constructing");
            this.axisMediaTypeService = axisMediaTypeService;
            this.filePath = filePath;
            this.exportAttributes = exportAttributes;
            this.digitalSignatureAttributes = digitalSignatureAttributes;

            state = State.Stopped;
        }

        /// <summary>
        /// Creates a throwaway COM writer only to ask about capability, then releases it before
        /// returning the answer.
        /// </summary>
        public static bool CheckRecordingCapability()
        {
            var fileWriter = new AxisFileWriterClass();
            var recordingCapability = fileWriter.CheckRecordingCapability();
            // FinalReleaseComObject drops every runtime-callable-wrapper reference, so the COM
            // object is freed now rather than at finalization.
            if (Marshal.IsComObject(fileWriter)) Marshal.FinalReleaseComObject(fileWriter);
            return recordingCapability;
        }

        public void Start()
        {
            log.Debug(@"Start");

            // Start is only valid from Stopped, so a second Start without Stop throws.
            if (state != State.Stopped)
                throw new InvalidOperationException("Cannot start when state is " + state);
            state = State.Started;

            axisFileWriter = new AxisFileWriterClass();
            if (!axisFileWriter.CheckRecordingCapability())
                throw new InvalidOperationException("Windows Media Format Runtime is not available.");

            // Signing is enabled only when signature attributes were supplied, and a password is
            // set only when it is non-empty.
            if (digitalSignatureAttributes != null)
            {
                axisFileWriter.AddSignature = true;

                if (!string.IsNullOrEmpty(digitalSignatureAttributes.Password))
                {
                    axisFileWriter.SignaturePassword = digitalSignatureAttributes.Password;
                }
            }

            // Clears all per-recording state so a writer started again after Stop begins with an
            // empty queue and no start time or media type.
            firstFrameTime = null;
            frameQueue.Clear();
            mediaTypeFrame = null;
            lastVideoTime = null;
            lastAudioTime = null;
        }

        public void Stop()
        {
            log.Debug(@"Stop");

            // Stop may be called more than once; calls while stopped only log.
            if (state != State.Started)
            {
                log.Debug(@"Ignoring stop because state is {0}", state);
                return;
            }
            state = State.Stopped;
            try
            {
                // Without a content frame there is no start time, so queued frames, including the
                // media type that would begin the recording, are not written.
                if (IsStreamStartTimeSet()) WriteFrameQueue();
            }
            finally
            {
                log.Debug(@"FileWriter end record");
                // EndRecording and the COM release run even if writing the queued frames throws; a
                // COMException from ending is only logged.
                try
                {
                    axisFileWriter.EndRecording();
                }
                catch (COMException e)
                {
                    //exception thrown when no content frame was written
                    log.Warn(@"Error when finalizing file. {0}", e);
                }
                // Releasing here means the next Start must create a new COM writer, which it does.
                if (Marshal.IsComObject(axisFileWriter)) Marshal.FinalReleaseComObject(axisFileWriter);
            }
        }

        public void Write(MediaFrame mediaItem)
        {
            Parameter.RequiresNotNull(mediaItem);
            log.Trace(mediaItem);

            // Frames written while stopped are dropped rather than rejected.
            if (state != State.Started)
            {
                log.Debug(@"Ignoring write because state is {0}", state);
                return;
            }

            ThrowIfInvalidMediaType(mediaItem);

            RetrieveMediaTypeInformation(mediaItem);

            // Once the start time is known, queued frames are written first so output keeps
            // arrival order.
            if (IsStreamStartTimeSet())
            {
                WriteFrameQueue();
                WriteMediaFrame(mediaItem);
            }
            else
            {
                // The content frame that fixes the start time is queued too, so it is written on
                // the next Write or at Stop. Example: MediaType, then Video at T, are both queued;
                // Video at T+40 ms then writes BeginRecord, the first video at sample 0 and itself
                // at 400000 ticks.
                AddToFrameQueue(mediaItem);

                if (IsContentFrame(mediaItem))
                {
                    SetStreamStartTime(mediaItem);
                    // Attributes are set once, here, when the start time and the latest video
                    // information are both available.
                    TrySetAttributes(exportAttributes, axisFileWriter);
                }
            }
        }

        public FilterInfo GetFilterInfo()
        {
            // The hash code tells instances apart; a null path is reported as an empty string.
            return new FilterInfo("AsfWriter", GetHashCode(), new Dictionary<string, string>
            {
                ["filePath"] = this.filePath ?? ""
            });
        }

        void WriteMediaFrame(MediaFrame mediaFrame)
        {
            // Runs for every frame, queued or direct, before it is dispatched by format.
            ThrowIfInvalidContentFrame(mediaFrame);

            switch (mediaFrame.MajorFormat)
            {
                // Writing the media-type frame starts the file recording.
                case MajorFormat.MediaType:
                    WriteMediaType(mediaFrame);
                    break;

                case MajorFormat.Video:
                    WriteVideo(mediaFrame);
                    break;

                case MajorFormat.Audio:
                    WriteAudio(mediaFrame);
                    break;

                // Metadata, text, ignore, event and timestamp frames are accepted but produce no
                // output.
                case MajorFormat.Metadata:
                case MajorFormat.Text:
                    //ignore text
                    break;

                case MajorFormat.Ignore:
                    break;

                case MajorFormat.Event:
                    break;

                case MajorFormat.Timestamps:
                    // Timestamp frames are only written to metadata streams.
                    break;

                // Error frames and any unlisted format stop the recording with an exception.
                case MajorFormat.Error:
                default:
                    throw new AsfWriteMediaException(@"Unexpected major format in file: " + mediaFrame.MajorFormat.GetDescription());
            }
        }

        void TrySetAttributes(AxisExportAttributes attributes, AxisFileWriter fileWriter)
        {
            // Checks the field; at its only call site the parameter is that same field.
            if (exportAttributes == null)
                return;

            var resolution = videoInformation.Resolution;

            var attributeStore = fileWriter.AttributeStore;
            // The recorded start time is that of the first content frame, not of the media-type
            // frame.
            attributeStore.Set(@"Axis/StartTime", FormatUtcDateTime(firstFrameTime));
            attributeStore.Set(@"WM/ToolName", @"AXIS Camera Station");
            attributeStore.Set(@"Axis/CameraId", attributes.CameraId);
            attributeStore.Set(@"Axis/CameraName", attributes.CameraName);
            // A null stop time is stored as an empty string.
            attributeStore.Set(@"Axis/StopTime", FormatUtcDateTime(attributes.StopTime));

            if (!string.IsNullOrWhiteSpace(attributes.TriggerName))
            {
                attributeStore.Set(@"Axis/TriggerName", attributes.TriggerName);
            }

            attributeStore.Set(@"Axis/TiltOrientation", attributes.TiltOrientation);
            attributeStore.Set(@"Axis/FrameWidth", resolution.Width);
            attributeStore.Set(@"Axis/FrameHeight", resolution.Height);

            if (attributes.VideoPort != null)
                attributeStore.Set(@"Axis/VideoPort", attributes.VideoPort);

            // The frame rate attribute is skipped when the utility returns null.
            var frameRateAttribute = AsfFrameRateUtility.GetFrameRateAttribute(videoInformation.FrameRate);
            if (frameRateAttribute != null)
                attributeStore.Set(@"Axis/FrameRate", frameRateAttribute);

            if (attributes.DewarpAttributes is FilePlayerDewarpAttributes dewarpAttributes)
            {
                attributeStore.Set(@"Axis/IsFisheye", true);
                attributeStore.Set(@"Axis/LensProfile", dewarpAttributes.NormalizedLensParameters);
            }

            var transformTable = attributes.GetTransformTable();
            if (transformTable != null)
            {
                // The table is stored in numbered chunks rather than as one attribute value.
                WritePartitionedTransformTable(attributeStore, transformTable);
            }

            if (!string.IsNullOrWhiteSpace(attributes.Notes))
            {
                // Notes go under a single key with index 0.
                attributeStore.Set(@"Axis/BookmarkNotes0", attributes.Notes);
            }
        }

        void RetrieveMediaTypeInformation(MediaFrame mediaFrame)
        {
            // Every media-type frame refreshes the video information, but only the first is kept
            // for the equality check.
            if (mediaFrame.MajorFormat == MajorFormat.MediaType)
            {
                if (mediaTypeFrame == null)
                    mediaTypeFrame = mediaFrame;

                RetrieveVideoInformation(mediaFrame);
            }
        }

        void AddToFrameQueue(MediaFrame mediaFrame)
        {
            frameQueue.Enqueue(mediaFrame);
        }

        /// <summary>
        /// Drains in FIFO order; an exception from a frame leaves the later frames in the queue.
        /// </summary>
        void WriteFrameQueue()
        {
            while (frameQueue.Count > 0)
            {
                var mediaFrame = frameQueue.Dequeue();
                WriteMediaFrame(mediaFrame);
            }
        }

        /// <summary>
        /// A null date gives an empty string; a non-UTC value fails the precondition.
        /// </summary>
        static string FormatUtcDateTime(DateTime? date)
        {
            if (!date.HasValue) return string.Empty;

            Parameter.Requires(date.Value.Kind == DateTimeKind.Utc);
            return date.Value.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// No Kind check here; it is only used to build error messages.
        /// </summary>
        static string FormatDateTime(DateTime date)
        {
            return date.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }

        void RetrieveVideoInformation(MediaFrame mediaFrame)
        {
            var mediaTypes = this.axisMediaTypeService.GetMediaTypes(mediaFrame);
            this.videoInformation = this.axisMediaTypeService.TryGetVideoInformation(mediaTypes);
        }

        void WriteMediaType(MediaFrame mediaFrame)
        {
            log.Debug(@"FileWriter begin record to {0}", filePath);
            try
            {
                // The path and the media-type frame's data go to the COM writer, and a COM failure
                // is wrapped so callers see one exception type.
                axisFileWriter.BeginRecord(filePath, mediaFrame.GetData());
            }
            catch (COMException e)
            {
                throw new AsfWriteMediaException("Could not start writing to AXIS File Writer.", e);
            }
        }

        void WriteVideo(MediaFrame mediaFrame)
        {
            Parameter.Requires(mediaFrame.MajorFormat == MajorFormat.Video);
            // Set before the write, so the first-video check passes for later frames even if this
            // write fails.
            lastVideoTime = mediaFrame.StartTime;
            try
            {
                // In this writer video samples go to stream 1 and audio samples to stream 2, timed
                // by GetSampleTime.
                axisFileWriter.WriteStreamSample(1, GetSampleTime(mediaFrame), uint.MinValue, mediaFrame.GetData());
            }
            catch (COMException e)
            {
                throw new AsfWriteMediaException("Could not write video frame to AXIS File Writer.", e);
            }
        }

        void WriteAudio(MediaFrame mediaFrame)
        {
            Parameter.Requires(mediaFrame.MajorFormat == MajorFormat.Audio);
            lastAudioTime = mediaFrame.StartTime;
            try
            {
                axisFileWriter.WriteStreamSample(2, GetSampleTime(mediaFrame), uint.MinValue, mediaFrame.GetData());
            }
            catch (COMException e)
            {
                throw new AsfWriteMediaException("Could not write audio frame to AXIS File Writer.", e);
            }
        }

        void ThrowIfInvalidContentFrame(MediaFrame mediaFrame)
        {
            // Only the first video frame must be a sync point; later non-sync video frames and all
            // audio frames pass.
            if ((mediaFrame.MajorFormat == MajorFormat.Video && lastVideoTime == null && !mediaFrame.IsSyncPoint))
            {
                // Abort recording when first frame is not a sync point.
                throw new AsfWriteMediaException(Txt.I($"First video frame must be sync point: {mediaFrame}"));
            }
        }

        void ThrowIfInvalidMediaType(MediaFrame mediaFrame)
        {
            // Event frames bypass every media-type rule and may even arrive before the media type.
            if (mediaFrame.MajorFormat == MajorFormat.Event)
            {
                return;
            }

            // Until a media-type frame is stored, any other format is rejected.
            if (!IsMediaTypeReceived() && mediaFrame.MajorFormat != MajorFormat.MediaType)
            {
                throw new AsfWriteMediaException(@"MajorFormat of first frame must be MediaType. Found " + mediaFrame.MajorFormat.GetDescription());
            }

            if (mediaFrame.MajorFormat == MajorFormat.MediaType && IsMediaTypeReceived())
            {
                // The comparison relies on MediaFrame.Equals, so what counts as different is
                // decided by that type.
                if (!mediaTypeFrame.Equals(mediaFrame))
                {
                    throw new AsfWriteMediaException(@"Different MediaType received.");
                }
            }
        }

        /// <summary>
        /// Returns the frame's start time minus firstFrameTime in 100 ns ticks. Example: a frame
        /// 0.5 s after the first content frame gives 5000000.
        /// </summary>
        ulong GetSampleTime(MediaFrame mediaFrame)
        {
            Parameter.Requires(firstFrameTime != null);
            var writeStartTime = firstFrameTime.Value;

            // Earlier frames throw here instead of yielding negative ticks, which Convert.ToUInt64
            // would reject with an overflow.
            if (mediaFrame.StartTime < writeStartTime)
            {
                throw new AsfWriteMediaException($"The media frame time {FormatDateTime(mediaFrame.StartTime)} is " +
                                                 $"less than the start time of the recording {FormatDateTime(writeStartTime)}. " +
                                                 $"MajorFormat: {mediaFrame.MajorFormat.GetDescription()}");
            }

            var timeSpan = mediaFrame.StartTime - writeStartTime;
            return Convert.ToUInt64(timeSpan.Ticks);
        }

        void SetStreamStartTime(MediaFrame mediaFrame)
        {
            firstFrameTime = mediaFrame.StartTime;
        }

        bool IsStreamStartTimeSet()
        {
            return firstFrameTime != null;
        }

        static bool IsContentFrame(MediaFrame mediaFrame)
        {
            // Metadata counts as content, so a metadata frame can fix the start time although its
            // data is never written.
            return mediaFrame.MajorFormat == MajorFormat.Video || mediaFrame.MajorFormat == MajorFormat.Audio || mediaFrame.MajorFormat == MajorFormat.Metadata;
        }

        bool IsMediaTypeReceived()
        {
            return mediaTypeFrame != null;
        }

        /// <summary>
        /// Splits the table into chunks of at most 65535 bytes under keys TransformTable0, 1, and
        /// so on. Example: 140000 bytes gives ceil(2.14) = 3 chunks of 65535, 65535 and 8930 bytes;
        /// an empty table writes nothing.
        /// </summary>
        static void WritePartitionedTransformTable(IAxisAttributeStore attributeStore, byte[] transformTable)
        {
            Parameter.RequiresNotNull(transformTable);
            int numberOfArrays = (int)Math.Ceiling(transformTable.Length / (double)ushort.MaxValue);
            int remainingWidth = transformTable.Length;

            for (int i = 0; i < numberOfArrays; i++)
            {
                int length = Math.Min(remainingWidth, ushort.MaxValue);

                var temp = new byte[length];
                // The source offset steps by the full chunk size, which matches every chunk except
                // the last, shorter one.
                Array.Copy(transformTable, ushort.MaxValue * i, temp, 0, length);

                attributeStore.Set(string.Format(CultureInfo.InvariantCulture, "Axis/TransformTable{0}", i), temp);

                remainingWidth = remainingWidth - length;
            }
        }
    }
}
