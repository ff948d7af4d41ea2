// Stand-in for what the maker's picture DirectX Media Objects (Windows COM components, not available) share: the
// plain stand-ins for the image processor and the video encoder take RGB32 pictures on their one input stream and
// give one output per input on their one output stream, in the subtypes they offer, at the input's picture size.
// Results are HRESULTs as a DMO returns them.
using System.Runtime.InteropServices;

namespace Axis.FrameDecoding.DirectXMediaObject
{
    public abstract class PictureMediaObject : IMediaObject
    {
        private const int SFalse = 1;
        private const int InvalidArgument = unchecked((int)0x80070057);
        private const int InvalidStreamIndex = unchecked((int)0x80040201);
        private const int TypeNotSet = unchecked((int)0x80040205);
        private const int NoMoreItems = unchecked((int)0x80040206);
        private const int TypeNotAccepted = unchecked((int)0x8004020B);

        private readonly Guid[] outputSubtypes;
        private Guid outputSubtype;
        private byte[]? pendingPicture;
        private long pendingTime;

        private protected PictureMediaObject(params Guid[] outputSubtypes)
        {
            this.outputSubtypes = outputSubtypes;
        }

        protected int Width { get; private set; }

        protected int Height { get; private set; }

        /// <summary>
        /// The flags argument is ignored: where a DMO only tests a type under the test-only flag,
        /// this stub sets the type on every call it accepts.
        /// </summary>
        public int SetInputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags)
        {
            if (streamIndex != 0)
            {
                return InvalidStreamIndex;
            }

            var (width, height) = VideoFormat.GetSize(mediaType);
            if (mediaType.subType != MediaSubtypes.Rgb32 || width <= 0 || height <= 0)
            {
                return TypeNotAccepted;
            }

            (Width, Height) = (width, height);
            outputSubtype = Guid.Empty;
            return 0;
        }

        public int GetOutputType(int streamIndex, int typeIndex, out AmMediaType? mediaType)
        {
            mediaType = null;
            if (streamIndex != 0)
            {
                return InvalidStreamIndex;
            }

            if (Width == 0)
            {
                return TypeNotSet;
            }

            if (typeIndex < 0 || typeIndex >= outputSubtypes.Length)
            {
                return NoMoreItems;
            }

            mediaType = VideoFormat.Create(outputSubtypes[typeIndex], Width, Height);
            return 0;
        }

        public int SetOutputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags)
        {
            if (streamIndex != 0)
            {
                return InvalidStreamIndex;
            }

            if (Width == 0)
            {
                return TypeNotSet;
            }

            if (!outputSubtypes.Contains(mediaType.subType) || VideoFormat.GetSize(mediaType) != (Width, Height))
            {
                return TypeNotAccepted;
            }

            outputSubtype = mediaType.subType;
            return 0;
        }

        public int GetOutputSizeInfo(int streamIndex, out int size, out int alignment)
        {
            alignment = 1;
            size = outputSubtype == Guid.Empty ? 0 : GetMaximumOutputSize(outputSubtype);
            return streamIndex != 0 ? InvalidStreamIndex : outputSubtype == Guid.Empty ? TypeNotSet : 0;
        }

        /// <summary>
        /// A DMO may refuse input with DMO_E_NOTACCEPTING while it holds output not yet taken; this
        /// stub never refuses and replaces any pending picture.
        /// </summary>
        public int ProcessInput(int streamIndex, IMediaBuffer buffer, long timestamp)
        {
            if (streamIndex != 0)
            {
                return InvalidStreamIndex;
            }

            if (outputSubtype == Guid.Empty)
            {
                return TypeNotSet;
            }

            buffer.GetBufferAndLength(out var pointer, out var length);
            if (length != Width * Height * 4)
            {
                return InvalidArgument;
            }

            pendingPicture = new byte[length];
            Marshal.Copy(pointer, pendingPicture, 0, length);
            pendingTime = timestamp;
            return 0;
        }

        /// <summary>
        /// Flags and outputBufferCount are ignored; a DMO sets sync-point and time-stamp flags in
        /// each output buffer's status, which this stub's buffers have no field for.
        /// </summary>
        public int ProcessOutput(Flags.DmoProcessOutputs flags, int outputBufferCount, DmoOutputDataBuffer[] outputBuffers, out int status)
        {
            status = 0;
            if (pendingPicture == null)
            {
                return SFalse;
            }

            var output = Transform(pendingPicture, pendingTime, outputSubtype);
            pendingPicture = null;
            var buffer = outputBuffers[0].buffer;
            buffer.GetMaxLength(out var maxLength);
            if (output.Length > maxLength)
            {
                return InvalidArgument;
            }

            buffer.GetBufferAndLength(out var pointer, out _);
            Marshal.Copy(output, 0, pointer, output.Length);
            buffer.SetLength(output.Length);
            return 0;
        }

        public int FreeStreamingResources()
        {
            pendingPicture = null;
            return 0;
        }

        /// <summary>The most bytes one output of the subtype takes.</summary>
        protected abstract int GetMaximumOutputSize(Guid subtype);

        /// <summary>The output for one input picture (top-down BGRA rows) at the time (in ticks).</summary>
        protected abstract byte[] Transform(byte[] picture, long time, Guid subtype);
    }
}
