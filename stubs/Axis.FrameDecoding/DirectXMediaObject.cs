// Stand-in for Axis.FrameDecoding.DirectXMediaObject (the maker's binding of Windows DirectX Media Objects and
// DirectShow media types, not available; DMOs are Windows codecs): the types the project's code passes to and from
// media objects, with buffers in real unmanaged memory. Video media types carry their picture size in a DirectShow
// VIDEOINFOHEADER format block; RGB32 pictures are top-down rows of 32-bit BGRA pixels.
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace Axis.FrameDecoding.DirectXMediaObject
{
    public static class Flags
    {
        /// <summary>
        /// Only the empty flag value exists here: the DMO set-type flags for testing a type without
        /// setting it and for clearing a type have no member.
        /// </summary>
        public enum DmoSetTypes
        {
            DmoNone = 0,
        }

        public enum DmoProcessOutputs
        {
            DmoNone = 0,
        }
    }

    public static class MediaSubtypes
    {
        public static readonly Guid Rgb32 = new("e436eb7e-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid H264 = new("34363248-0000-0010-8000-00aa00389b71");
        public static readonly Guid MJPEG = new("47504a4d-0000-0010-8000-00aa00389b71");
    }

    public class AmMediaType : IDisposable
    {
        public Guid majorType;
        public Guid subType;
        public bool fixedSizeSamples;
        public bool temporalCompression;
        public int sampleSize;
        public Guid formatType;
        public IntPtr unknownPointer;
        public int formatSize;
        public IntPtr formatPointer;

        /// <summary>
        /// Frees only the format block; DirectShow's FreeMediaType also releases the object that
        /// unknownPointer refers to, which this stub leaves as it is.
        /// </summary>
        public void Dispose()
        {
            if (formatPointer != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(formatPointer);
                formatPointer = IntPtr.Zero;
                formatSize = 0;
            }
        }
    }

    public interface IMediaBuffer
    {
        void GetBufferAndLength(out IntPtr buffer, out int length);

        void GetMaxLength(out int maxLength);

        void SetLength(int length);
    }

    public class MediaBuffer : IMediaBuffer, IDisposable
    {
        private readonly int maxLength;
        private IntPtr buffer;
        private int length;

        public MediaBuffer(int maxLength)
        {
            this.maxLength = maxLength;
            buffer = Marshal.AllocHGlobal(maxLength);
        }

        public void GetBufferAndLength(out IntPtr buffer, out int length)
        {
            buffer = this.buffer;
            length = this.length;
        }

        public void GetMaxLength(out int maxLength) => maxLength = this.maxLength;

        /// <summary>
        /// Where the DMO IMediaBuffer::SetLength returns E_INVALIDARG for a length above the
        /// maximum, this stub throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetLength(int length) => this.length = length >= 0 && length <= maxLength
            ? length
            : throw new ArgumentOutOfRangeException(nameof(length), length, $"The buffer holds at most {maxLength} bytes.");

        public void Dispose()
        {
            if (buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(buffer);
                buffer = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// The DMO_OUTPUT_DATA_BUFFER structure also carries a status and the output's time stamp and
    /// duration; this one has only the buffer, so no output time comes back through it.
    /// </summary>
    public struct DmoOutputDataBuffer
    {
        public IMediaBuffer buffer;
    }

    /// <summary>
    /// Unlike the Windows IMediaObject interface, this one has only seven methods, and its
    /// ProcessInput takes no flags or duration.
    /// </summary>
    public interface IMediaObject
    {
        int SetInputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags);

        int SetOutputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags);

        int GetOutputType(int streamIndex, int typeIndex, out AmMediaType? mediaType);

        int GetOutputSizeInfo(int streamIndex, out int size, out int alignment);

        int ProcessInput(int streamIndex, IMediaBuffer buffer, long timestamp);

        int ProcessOutput(Flags.DmoProcessOutputs flags, int outputBufferCount, DmoOutputDataBuffer[] outputBuffers, out int status);

        int FreeStreamingResources();
    }

    public static class MediaObjectExtensions
    {
        /// <summary>Hands the buffer to the media object's input stream, stamped with the frame's time.</summary>
        public static void ProcessDmoInput(this IMediaObject mediaObject, IMediaBuffer buffer, MediaFrame mediaFrame)
        {
            var result = mediaObject.ProcessInput(0, buffer, mediaFrame.StartTime.Ticks);
            if (result < 0)
            {
                throw new GeneralMediaException("Failed processing input", Marshal.GetExceptionForHR(result)!);
            }
        }

        /// <summary>The first output type the media object offers with the subtype.</summary>
        public static AmMediaType GetMatchingOutputMediaType(this IMediaObject mediaObject, Guid subtype)
        {
            for (var i = 0; mediaObject.GetOutputType(0, i, out var mediaType) == 0; i++)
            {
                if (mediaType!.subType == subtype)
                {
                    return mediaType;
                }

                mediaType.Dispose();
            }

            throw new GeneralMediaException($"The media object offers no output of subtype {subtype}.");
        }
    }

    /// <summary>Video media types whose VIDEOINFOHEADER format block gives the picture size.</summary>
    internal static class VideoFormat
    {
        private const int BlockSize = 88;
        private const int BitmapInfoHeader = 48;
        private static readonly Guid Video = new("73646976-0000-0010-8000-00aa00389b71");
        private static readonly Guid VideoInfo = new("05589f80-c356-11ce-bf01-00aa0055595a");

        public static AmMediaType Create(Guid subtype, int width, int height)
        {
            var isRgb = subtype == MediaSubtypes.Rgb32;
            var block = new byte[BlockSize];
            var header = block.AsSpan(BitmapInfoHeader);
            BinaryPrimitives.WriteInt32LittleEndian(header, 40);
            BinaryPrimitives.WriteInt32LittleEndian(header[4..], width);
            BinaryPrimitives.WriteInt32LittleEndian(header[8..], isRgb ? -height : height); // negative: top-down rows
            BinaryPrimitives.WriteInt16LittleEndian(header[12..], 1);
            BinaryPrimitives.WriteInt16LittleEndian(header[14..], (short)(isRgb ? 32 : 24));
            BinaryPrimitives.WriteInt32LittleEndian(header[16..], isRgb ? 0 : BinaryPrimitives.ReadInt32LittleEndian(subtype.ToByteArray())); // FourCC
            BinaryPrimitives.WriteInt32LittleEndian(header[20..], isRgb ? width * height * 4 : 0);
            var mediaType = new AmMediaType
            {
                majorType = Video,
                subType = subtype,
                formatType = VideoInfo,
                fixedSizeSamples = isRgb,
                sampleSize = isRgb ? width * height * 4 : 0,
                formatSize = BlockSize,
                formatPointer = Marshal.AllocCoTaskMem(BlockSize),
            };
            Marshal.Copy(block, 0, mediaType.formatPointer, BlockSize);
            return mediaType;
        }

        /// <summary>The picture size of a video media type; (0, 0) for any other type.</summary>
        public static (int Width, int Height) GetSize(AmMediaType mediaType)
        {
            if (mediaType.majorType != Video || mediaType.formatType != VideoInfo || mediaType.formatSize < BlockSize)
            {
                return (0, 0);
            }

            var block = new byte[BlockSize];
            Marshal.Copy(mediaType.formatPointer, block, 0, BlockSize);
            var header = block.AsSpan(BitmapInfoHeader);
            return (BinaryPrimitives.ReadInt32LittleEndian(header[4..]), Math.Abs(BinaryPrimitives.ReadInt32LittleEndian(header[8..])));
        }
    }
}
