// Stand-in for Axis.FrameDecoding.FrameDecoder (the maker's video decoder, a Windows DirectX Media Object, not
// available): a plain stand-in that lets the transcoding code run. It does not decode: for each video frame it
// yields one RGB32 picture of the stream's resolution, a flat mid grey, at the frame's time.
using System.Runtime.InteropServices;
using Axis.FrameDecoding.DirectXMediaObject;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Codecs;
using Axis.MediaStreaming.MediaExceptions;

namespace Axis.FrameDecoding
{
    public enum FrameDecoderOutput
    {
        OnlyPrimaryViews,
    }

    public class FrameDecoder : IDisposable
    {
        private const int Grey = unchecked((int)0xFF808080);
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly Queue<DateTime> pictureTimes = new();
        private Resolution resolution = new(0, 0);
        private MediaBuffer? picture;

        public FrameDecoder(IAxisMediaTypeService axisMediaTypeService)
        {
            this.axisMediaTypeService = axisMediaTypeService;
        }

        public void Initialize(AxisMediaType videoType, MatrixCoefficient matrixCoefficient)
        {
            resolution = axisMediaTypeService.GetVideoInformation(videoType).Resolution;
            var pixelCount = resolution.Width * resolution.Height;
            picture?.Dispose();
            picture = new MediaBuffer(pixelCount * 4);
            picture.GetBufferAndLength(out var pointer, out _);
            Marshal.Copy(Enumerable.Repeat(Grey, pixelCount).ToArray(), 0, pointer, pixelCount);
            picture.SetLength(pixelCount * 4);
        }

        /// <summary>The stand-in has no work to lower.</summary>
        public void SetToLowCpuUsage()
        {
        }

        public AmMediaType GetMatchingOutputMediaType(Guid subtype) => subtype == MediaSubtypes.Rgb32
            ? VideoFormat.Create(subtype, resolution.Width, resolution.Height)
            : throw new GeneralMediaException($"The decoder gives no output of subtype {subtype}.");

        public void ProcessFrame(MediaFrame mediaFrame)
        {
            if (picture == null)
            {
                throw new GeneralMediaException("The decoder has not been initialized.");
            }

            pictureTimes.Enqueue(mediaFrame.StartTime);
        }

        public bool TryReceiveBuffer(out IMediaBuffer buffer, FrameDecoderOutput output, out DateTime time)
        {
            buffer = picture!;
            return pictureTimes.TryDequeue(out time);
        }

        public void Dispose()
        {
            picture?.Dispose();
            picture = null;
        }
    }
}
