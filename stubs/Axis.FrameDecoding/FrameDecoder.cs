// Stand-in for Axis.FrameDecoding.FrameDecoder (the maker's video decoder, a Windows DirectX Media Object, not
// available): a plain stand-in that lets the transcoding code run.
using Axis.FrameDecoding.DirectXMediaObject;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Codecs;

namespace Axis.FrameDecoding
{
    public enum FrameDecoderOutput
    {
        OnlyPrimaryViews,
    }

    public class FrameDecoder : IDisposable
    {
        public FrameDecoder(IAxisMediaTypeService axisMediaTypeService)
        {
        }

        public void Initialize(AxisMediaType videoType, MatrixCoefficient matrixCoefficient) => throw new NotImplementedException();

        public void SetToLowCpuUsage() => throw new NotImplementedException();

        public AmMediaType GetMatchingOutputMediaType(Guid subtype) => throw new NotImplementedException();

        public void ProcessFrame(MediaFrame mediaFrame) => throw new NotImplementedException();

        public bool TryReceiveBuffer(out IMediaBuffer buffer, FrameDecoderOutput output, out DateTime time) => throw new NotImplementedException();

        public void Dispose()
        {
        }
    }
}
