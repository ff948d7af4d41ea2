// Stand-in for AxisImageProcessorLib (COM interop for the maker's redaction image processor, a Windows DirectX
// Media Object, not available): a plain stand-in that lets the redaction code run.
using Axis.FrameDecoding.DirectXMediaObject;

namespace AxisImageProcessorLib
{
    public interface IRedactionController
    {
        int BackgroundMaskingEffect { get; set; }

        int CreateBoundingBox(int maskingEffect);

        void SetBoundingBoxHasEndPoint(int id, int hasEndPoint);

        void AddOrReplaceKeyFrame(int id, long ticks, float x, float y, float sizeX, float sizeY);
    }

    public class ImageProcessorClass : IRedactionController, IMediaObject
    {
        public int BackgroundMaskingEffect { get; set; }

        public void InitializeRedacting(int width, int height) => throw new NotImplementedException();

        public int CreateBoundingBox(int maskingEffect) => throw new NotImplementedException();

        public void SetBoundingBoxHasEndPoint(int id, int hasEndPoint) => throw new NotImplementedException();

        public void AddOrReplaceKeyFrame(int id, long ticks, float x, float y, float sizeX, float sizeY) => throw new NotImplementedException();

        public int SetInputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags) => throw new NotImplementedException();

        public int SetOutputType(int streamIndex, AmMediaType mediaType, Flags.DmoSetTypes flags) => throw new NotImplementedException();

        public int GetOutputSizeInfo(int streamIndex, out int size, out int alignment) => throw new NotImplementedException();

        public int ProcessOutput(Flags.DmoProcessOutputs flags, int outputBufferCount, DmoOutputDataBuffer[] outputBuffers, out int status) => throw new NotImplementedException();

        public int FreeStreamingResources() => throw new NotImplementedException();
    }
}
