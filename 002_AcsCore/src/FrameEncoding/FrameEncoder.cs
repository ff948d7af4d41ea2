/*
 * Wraps a COM video encoder media object. The constructor sets the input type, matches and sets an
 * output type of the requested subtype, then sizes one reusable output buffer from the encoder's
 * reported minimum. Each Encode call pushes one frame and pulls the encoded result into that same
 * buffer, so the caller must use the returned buffer before the next call. Dispose frees the
 * encoder's streaming resources and releases the COM object, and any later Encode call throws
 * ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using AcsCore.FrameDecoding;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.FrameDecoding.DirectXMediaObject;
using Axis.MediaStreaming;
using AcsCore.MediaStreaming;
using IMediaObject = Axis.FrameDecoding.DirectXMediaObject.IMediaObject;

namespace AcsCore.FrameEncoding
{
    public class FrameEncoder : IDisposable
    {
        private readonly ILog log = Log.Create();
        private readonly IMediaObject axisVideoEncoder;
        private bool isDisposed;
        private MediaBuffer outputBuffer;

        public FrameEncoder(AmMediaType inputMediaType, Guid outputMediaSubtype)
        {
            Parameter.RequiresNotNull(inputMediaType);

            axisVideoEncoder = new VideoEncoder();

            // The input type is set before an output type is matched. A failing HRESULT stops
            // construction with a GeneralMediaException.
            Utility.ThrowExceptionForHResult(
                axisVideoEncoder.SetInputType(0, inputMediaType, Flags.DmoSetTypes.DmoNone),
                "Failed to set encoder input type");

            // The matched media type is only needed for the SetOutputType call and is disposed
            // right after it.
            using (var outputMt = axisVideoEncoder.GetMatchingOutputMediaType(outputMediaSubtype))
            {
                Utility.ThrowExceptionForHResult(
                    axisVideoEncoder.SetOutputType(0, outputMt, Flags.DmoSetTypes.DmoNone),
                    "Failed to set encoder output type");
            }

            // The size query runs only once both media types are set, so the buffer fits the
            // output that was just configured.
            InitializeOutputBuffer();
        }

        public IMediaBuffer Encode(MediaFrame mediaFrame, IMediaBuffer inputBuffer)
        {
            Parameter.RequiresNotNull(mediaFrame, nameof(mediaFrame));
            ThrowIfDisposed();

            axisVideoEncoder.ProcessDmoInput(inputBuffer, mediaFrame);

            // A one-element array describes output stream 0 and points it at the shared output
            // buffer, so no new buffer is allocated per frame.
            var buffers = new DmoOutputDataBuffer[1];
            buffers[0].buffer = outputBuffer;

            Utility.ThrowExceptionForHResult(
                axisVideoEncoder.ProcessOutput(Flags.DmoProcessOutputs.DmoNone, 1, buffers, out _),
                "Failed processing output");

            // The same instance comes back on every call. Its contents are replaced by the next
            // Encode call, and it is disposed along with this encoder.
            return outputBuffer;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs its body once, because isDisposed turns repeated calls into no-ops. The output
        /// buffer is only disposed on the Dispose path, while the COM encoder is released on both
        /// paths.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    DisposeManagedResources();
                }

                // If freeing streaming resources fails, the exception propagates before the COM
                // release and before isDisposed is set, so a later Dispose call runs the unmanaged
                // cleanup again.
                DisposeUnmanagedResources();

                isDisposed = true;
            }
        }

        private void InitializeOutputBuffer()
        {
            Utility.ThrowExceptionForHResult(
                axisVideoEncoder.GetOutputSizeInfo(0, out var minimumSize, out _),
                "Failed to allocate output buffer");

            log.Debug($"Minimum output buffer size: {DataSize.GetByteSizeText(minimumSize)}");
            // The buffer is sized to the minimum the encoder reports, and the second reported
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
            Utility.ThrowExceptionForHResult(
                axisVideoEncoder.FreeStreamingResources(),
                "Failed to free streaming resources");

            // ReleaseComObject only applies to runtime-callable wrappers, so a managed
            // implementation of the interface is left alone.
            if (Marshal.IsComObject(axisVideoEncoder))
            {
                Marshal.ReleaseComObject(axisVideoEncoder);
            }
        }

        private void ThrowIfDisposed()
        {
            ObjectDisposedException.ThrowIf(isDisposed, this);
        }

        /// <summary>
        /// Reads a serialized media type in this order: a 16-byte major type, a 16-byte subtype, a
        /// 32-bit fixed-size flag, a 32-bit temporal-compression flag, a 32-bit sample size, a
        /// 16-byte format type, a 32-bit format size, then that many format bytes. A flag counts as
        /// true only when it is positive. A format size of 88 allocates and fills 88 bytes of
        /// CoTaskMem, which must be freed with CoTaskMem rules, and a size of 0 or less leaves the
        /// format pointer unset. Truncated data throws.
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
}
