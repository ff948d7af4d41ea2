// Stand-in for AxisImageProcessorLib (COM interop for the maker's redaction image processor, a Windows DirectX
// Media Object, not available): a plain stand-in that lets the redaction code run. It takes RGB32 pictures and gives
// them on as RGB32 with each bounding box painted: a box shows where its key frame at or before the picture's time
// puts it (none before its first key frame; none after its last one when it has an end point). Positions and sizes
// are fractions of the picture's width and height, from its top-left corner. A masking effect paints its area a flat
// grey whose level is the effect number (mod 256); effect 0 leaves the picture as it is. The background effect
// paints everything outside the shown boxes; boxes are painted in the order they were made.
using System.Drawing;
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

    public class ImageProcessorClass : PictureMediaObject, IRedactionController
    {
        private readonly List<BoundingBox> boundingBoxes = [];

        public ImageProcessorClass()
            : base(MediaSubtypes.Rgb32)
        {
        }

        public int BackgroundMaskingEffect { get; set; }

        /// <summary>The stand-in takes the picture size from its input media type.</summary>
        public void InitializeRedacting(int width, int height)
        {
        }

        public int CreateBoundingBox(int maskingEffect)
        {
            boundingBoxes.Add(new BoundingBox(maskingEffect));
            return boundingBoxes.Count - 1;
        }

        public void SetBoundingBoxHasEndPoint(int id, int hasEndPoint) => boundingBoxes[id].HasEndPoint = hasEndPoint != 0;

        public void AddOrReplaceKeyFrame(int id, long ticks, float x, float y, float sizeX, float sizeY) =>
            boundingBoxes[id].KeyFrames[ticks] = new RectangleF(x, y, sizeX, sizeY);

        protected override int GetMaximumOutputSize(Guid subtype) => Width * Height * 4;

        protected override byte[] Transform(byte[] picture, long time, Guid subtype)
        {
            var source = new int[Width * Height];
            Buffer.BlockCopy(picture, 0, source, 0, picture.Length);
            var pixels = BackgroundMaskingEffect == 0 ? (int[])source.Clone() : Enumerable.Repeat(Paint(BackgroundMaskingEffect), source.Length).ToArray();
            foreach (var boundingBox in boundingBoxes)
            {
                if (boundingBox.GetPlace(time) is not { } place)
                {
                    continue;
                }

                var area = Rectangle.Intersect(
                    new Rectangle(0, 0, Width, Height),
                    Rectangle.FromLTRB((int)Math.Round(place.Left * Width), (int)Math.Round(place.Top * Height), (int)Math.Round(place.Right * Width), (int)Math.Round(place.Bottom * Height)));
                for (var y = area.Top; y < area.Bottom; y++)
                {
                    for (var i = (y * Width) + area.Left; i < (y * Width) + area.Right; i++)
                    {
                        pixels[i] = boundingBox.MaskingEffect == 0 ? source[i] : Paint(boundingBox.MaskingEffect);
                    }
                }
            }

            Buffer.BlockCopy(pixels, 0, picture, 0, picture.Length);
            return picture;
        }

        private static int Paint(int maskingEffect) =>
            unchecked((int)0xFF000000) | ((maskingEffect & 0xFF) * 0x010101);

        private sealed class BoundingBox(int maskingEffect)
        {
            public int MaskingEffect { get; } = maskingEffect;

            public bool HasEndPoint { get; set; }

            public SortedList<long, RectangleF> KeyFrames { get; } = [];

            public RectangleF? GetPlace(long time)
            {
                var index = KeyFrames.Keys.Count(ticks => ticks <= time) - 1;
                return index < 0 || (HasEndPoint && time > KeyFrames.Keys[^1]) ? null : KeyFrames.Values[index];
            }
        }
    }
}
