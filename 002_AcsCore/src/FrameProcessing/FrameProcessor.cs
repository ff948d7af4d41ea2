/*
 * Sets up a COM image processor for video redaction and runs frames through it, always producing
 * RGB32 output. The constructor initializes redaction for the frame size, negotiates the input and
 * output types, and sizes one reusable output buffer. It then loads the redaction setup: a
 * background masking effect plus bounding boxes, each placed over time by keyframes of position
 * and size. BoundingBoxState, KeyFrameState and VideoRedactionConfiguration are the
 * JSON-serializable carriers of that setup. Process pushes one frame and returns the shared buffer
 * holding the processed image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using AcsCore.FrameDecoding;
using AxisImageProcessorLib;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.FrameDecoding;
using Axis.FrameDecoding.DirectXMediaObject;
using Axis.MediaStreaming;
using AcsCore.MediaStreaming;
using IMediaObject = Axis.FrameDecoding.DirectXMediaObject.IMediaObject;
using Resolution = Axis.MediaStreaming.Resolution;

namespace AcsCore.FrameProcessing
{
    /// <summary>
    /// Describes one redacted region: its masking effect, whether it has an end point, and the
    /// keyframes that place it over time. The constructor starts with an empty keyframe list, so a
    /// box built in code without keyframes gives an empty loop in FrameProcessor rather than null.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class BoundingBoxState
    {
        public BoundingBoxState()
        {
            KeyFrameStates = new System.Collections.ObjectModel.Collection<KeyFrameState>();
        }

        /// <summary>
        /// Serialized, but never passed to the processor. FrameProcessor links keyframes through
        /// the id that CreateBoundingBox returns instead.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int Id { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public int MaskingEffect { set; get; }

        /// <summary>
        /// Sent to the processor as 1 for true and 0 for false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public bool HasEndPoint { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public System.Collections.ObjectModel.Collection<KeyFrameState> KeyFrameStates { set; get; }
    }

    public class FrameProcessor : IDisposable
    {
        private readonly ILog log = Log.Create();
        private readonly IMediaObject axisImageProcessor;
        private bool isDisposed;
        private MediaBuffer outputBuffer;

        public FrameProcessor(AmMediaType inputMediaType,
            Resolution resolution,
            VideoRedactionConfiguration videoRedactionConfiguration)
        {
            Parameter.RequiresNotNull(inputMediaType);

            var imageProcessor = new ImageProcessorClass();
            // Redaction is initialized with the frame size, with each dimension cast to int,
            // before the object is configured as a media object.
            imageProcessor.InitializeRedacting((int)resolution.Width, (int)resolution.Height);
            // The same COM object is used through two interfaces: the redaction controller for
            // masking setup and IMediaObject for frame processing. Each as-cast gives null if that
            // interface is not supported.
            var iRedactionController = imageProcessor as IRedactionController;

            axisImageProcessor = imageProcessor as IMediaObject;

            Utility.ThrowExceptionForHResult(
                axisImageProcessor.SetInputType(0, inputMediaType, Flags.DmoSetTypes.DmoNone),
                "Failed to set image processor input type");


            // The output subtype is always RGB32, whatever the input subtype is.
            using (var outputMt = axisImageProcessor.GetMatchingOutputMediaType(MediaSubtypes.Rgb32))
            {
                Utility.ThrowExceptionForHResult(
                    axisImageProcessor.SetOutputType(0, outputMt, Flags.DmoSetTypes.DmoNone),
                    "Failed to set image processor output type");
            }

            // The size query runs after both media types are set, so it describes the configured
            // output.
            InitializeOutputBuffer();

            // Redaction setup runs after media type negotiation and buffer allocation. Each box
            // gets its id from CreateBoundingBox, and that id, not BoundingBoxState.Id, ties its
            // keyframes to it.
            iRedactionController.BackgroundMaskingEffect = videoRedactionConfiguration.BackgroundMaskingEffect;

            foreach (var bbState in videoRedactionConfiguration.BoundingBoxStates)
            {
                var boundingBoxId = iRedactionController.CreateBoundingBox(bbState.MaskingEffect);
                iRedactionController.SetBoundingBoxHasEndPoint(boundingBoxId, bbState.HasEndPoint ? 1 : 0);

                foreach (var keyFrameState in bbState.KeyFrameStates)
                {
                    // Times are passed as DateTime ticks in 100-nanosecond units, and coordinates
                    // are narrowed from double to float. For example, 0.25 passes through exactly,
                    // while 0.1 becomes the nearest float.
                    iRedactionController.AddOrReplaceKeyFrame(
                        boundingBoxId,
                        keyFrameState.TimeStamp.Ticks,
                        (float)keyFrameState.PositionX,
                        (float)keyFrameState.PositionY,
                        (float)keyFrameState.SizeX,
                        (float)keyFrameState.SizeY
                    );
                }
            }
        }

        /// <summary>
        /// Pushes the frame, then pulls the processed output into the single shared buffer and
        /// returns it. The next Process call overwrites that buffer, so the result must be used or
        /// copied first.
        /// </summary>
        public IMediaBuffer Process(MediaFrame mediaFrame, IMediaBuffer inputBuffer)
        {
            Parameter.RequiresNotNull(mediaFrame, nameof(mediaFrame));
            ThrowIfDisposed();

            axisImageProcessor.ProcessDmoInput(inputBuffer, mediaFrame);

            var buffers = new DmoOutputDataBuffer[1];
            buffers[0].buffer = outputBuffer;

            Utility.ThrowExceptionForHResult(
                axisImageProcessor.ProcessOutput(Flags.DmoProcessOutputs.DmoNone, 1, buffers, out _),
                "Failed processing output");

            return outputBuffer;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    DisposeManagedResources();
                }

                // Unmanaged cleanup here is only the COM release, and it runs on both the Dispose
                // and non-Dispose paths.
                DisposeUnmanagedResources();

                isDisposed = true;
            }
        }

        private void InitializeOutputBuffer()
        {
            Utility.ThrowExceptionForHResult(
                axisImageProcessor.GetOutputSizeInfo(0, out var minimumSize, out _),
                "Failed to allocate output buffer");

            log.Debug($"Minimum output buffer size: {DataSize.GetByteSizeText(minimumSize)}");
            // The buffer is sized to the minimum the processor reports, and the second reported
            // value is ignored.
            outputBuffer = new MediaBuffer(minimumSize);
        }

        private void DisposeManagedResources()
        {
            if (outputBuffer != null)
            {
                outputBuffer.Dispose();
                outputBuffer = null;
            }
        }

        private void DisposeUnmanagedResources()
        {
            // ReleaseComObject only applies to runtime-callable wrappers, so a managed
            // implementation is left alone.
            if (Marshal.IsComObject(axisImageProcessor))
            {
                Marshal.ReleaseComObject(axisImageProcessor);
            }
        }

        private void ThrowIfDisposed()
        {
            ObjectDisposedException.ThrowIf(isDisposed, this);
        }

        /// <summary>
        /// Uses the same byte layout as the media type reader in FrameEncoder. Flags count as true
        /// only when positive, and a positive format size allocates CoTaskMem for the format block.
        /// </summary>
        private static AmMediaType ConvertToAmMediaType(IReadOnlyList<byte> videoMediaTypeData)
        {
            var amMediaType = new AmMediaType();

            using (var reader = new BinaryReader(new MemoryStream(videoMediaTypeData.ToArray())))
            {
                amMediaType.majorType = new Guid(reader.ReadBytes(16));
                amMediaType.subType = new Guid(reader.ReadBytes(16));
                amMediaType.fixedSizeSamples = reader.ReadInt32() > 0;
                amMediaType.temporalCompression = reader.ReadInt32() > 0;
                amMediaType.sampleSize = reader.ReadInt32();
                amMediaType.formatType = new Guid(reader.ReadBytes(16));
                amMediaType.unknownPointer = IntPtr.Zero;
                amMediaType.formatSize = reader.ReadInt32();
                if (amMediaType.formatSize > 0)
                {
                    amMediaType.formatPointer = Marshal.AllocCoTaskMem(amMediaType.formatSize);
                    Marshal.Copy(reader.ReadBytes(amMediaType.formatSize), 0, amMediaType.formatPointer, amMediaType.formatSize);
                }
            }

            return amMediaType;
        }
    }

    /// <summary>
    /// Places a box at one moment. FrameProcessor passes TimeStamp as ticks and the four doubles as
    /// floats, in the order PositionX, PositionY, SizeX, SizeY.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class KeyFrameState
    {
        [Newtonsoft.Json.JsonProperty]
        public DateTime TimeStamp { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public double PositionX { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public double PositionY { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public double SizeX { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public double SizeY { set; get; }
    }

    /// <summary>
    /// Holds the redaction setup that the FrameProcessor constructor reads. BoundingBoxStates
    /// starts empty, so with no boxes only the background masking effect is set.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class VideoRedactionConfiguration
    {
        public VideoRedactionConfiguration()
        {
            BoundingBoxStates = new System.Collections.ObjectModel.Collection<BoundingBoxState>();
        }

        [Newtonsoft.Json.JsonProperty]
        public int BackgroundMaskingEffect { set; get; }

        [Newtonsoft.Json.JsonProperty]
        public System.Collections.ObjectModel.Collection<BoundingBoxState>
            BoundingBoxStates { set; get; }
    }
}
