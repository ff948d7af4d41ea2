// Stand-in for Axis.FrameDecoding.DirectXMediaObject (the maker's binding of Windows DirectX Media Objects and
// DirectShow media types, not available; DMOs are Windows codecs): the types the project's code passes to and from
// media objects, with buffers in real unmanaged memory.
using System.Runtime.InteropServices;
using Axis.MediaStreaming;

namespace Axis.FrameDecoding.DirectXMediaObject
{
    public static class Flags
    {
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
    }

    public class MediaBuffer : IMediaBuffer, IDisposable
    {
        private IntPtr buffer;
        private int length;

        public MediaBuffer(int maxLength)
        {
            buffer = Marshal.AllocHGlobal(maxLength);
        }

        public void GetBufferAndLength(out IntPtr buffer, out int length)
        {
            buffer = this.buffer;
            length = this.length;
        }

        public void Dispose()
        {
            if (buffer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(buffer);
                buffer = IntPtr.Zero;
            }
        }
    }

    public struct DmoOutputDataBuffer
    {
        public IMediaBuffer buffer;
    }

    public interface IMediaObject
    {
        int SetInputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags);

        int SetOutputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags);

        int GetOutputSizeInfo(int streamIndex, out int size, out int alignment);

        int ProcessOutput(Flags.DmoProcessOutputs flags, int outputBufferCount, DmoOutputDataBuffer[] outputBuffers, out int status);

        int FreeStreamingResources();
    }

    public static class MediaObjectExtensions
    {
        public static void ProcessDmoInput(this IMediaObject mediaObject, IMediaBuffer buffer, MediaFrame mediaFrame) => throw new NotImplementedException();

        public static AmMediaType GetMatchingOutputMediaType(this IMediaObject mediaObject, Guid subtype) => throw new NotImplementedException();
    }
}
