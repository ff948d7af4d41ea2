// Stand-in for the video encoder DirectX Media Object (a Windows codec, not available): a plain stand-in that lets the
// transcoding code run. It does not compress: it hands each RGB32 picture on as the output frame's data.
//   MJPEG output: the picture itself.
//   H.264 output: an Annex B access unit of a sequence parameter set (Baseline profile) and a picture parameter set
//     that describe the picture size, then an IDR NAL unit whose payload is the picture (with emulation-prevention
//     bytes), so that every frame is a key frame and a reader of the stream finds its size in the SPS. The payload is
//     not H.264 slice data: real decoders cannot show it.
using System.Numerics;

namespace Axis.FrameDecoding.DirectXMediaObject
{
    public class VideoEncoder : PictureMediaObject
    {
        private static readonly byte[] StartCode = [0, 0, 0, 1];

        public VideoEncoder()
            : base(MediaSubtypes.H264, MediaSubtypes.MJPEG)
        {
        }

        // Parameter sets take under 64 bytes; emulation prevention adds at most one byte for every two.
        protected override int GetMaximumOutputSize(Guid subtype) =>
            subtype == MediaSubtypes.H264 ? 64 + (Width * Height * 6) + 8 : Width * Height * 4;

        protected override byte[] Transform(byte[] picture, long time, Guid subtype)
        {
            if (subtype != MediaSubtypes.H264)
            {
                return picture;
            }

            using var stream = new MemoryStream();
            byte[][] nalUnits = [SequenceParameterSet(), PictureParameterSet(), [0x65, .. picture]]; // 0x65: IDR picture
            foreach (var rbsp in nalUnits)
            {
                stream.Write(StartCode);
                WriteEscaped(stream, rbsp);
            }

            return stream.ToArray();
        }

        private byte[] SequenceParameterSet()
        {
            var widthInMacroblocks = (Width + 15) / 16;
            var heightInMacroblocks = (Height + 15) / 16;
            var cropRight = ((widthInMacroblocks * 16) - Width) / 2;
            var cropBottom = ((heightInMacroblocks * 16) - Height) / 2;
            var bits = new BitWriter();
            bits.Write(0x67, 8); // NAL unit header: sequence parameter set
            bits.Write(66, 8); // profile_idc: Baseline
            bits.Write(0, 8); // constraint flags
            bits.Write(52, 8); // level_idc 5.2
            bits.WriteExpGolomb(0); // seq_parameter_set_id
            bits.WriteExpGolomb(0); // log2_max_frame_num_minus4
            bits.WriteExpGolomb(2); // pic_order_cnt_type: output order is decoding order
            bits.WriteExpGolomb(0); // max_num_ref_frames: every picture is an IDR picture
            bits.Write(0, 1); // gaps_in_frame_num_value_allowed_flag
            bits.WriteExpGolomb(widthInMacroblocks - 1);
            bits.WriteExpGolomb(heightInMacroblocks - 1);
            bits.Write(1, 1); // frame_mbs_only_flag
            bits.Write(1, 1); // direct_8x8_inference_flag
            bits.Write(cropRight + cropBottom > 0 ? 1 : 0, 1); // frame_cropping_flag
            if (cropRight + cropBottom > 0)
            {
                bits.WriteExpGolomb(0);
                bits.WriteExpGolomb(cropRight);
                bits.WriteExpGolomb(0);
                bits.WriteExpGolomb(cropBottom);
            }

            bits.Write(0, 1); // vui_parameters_present_flag
            return bits.ToRbsp();
        }

        private static byte[] PictureParameterSet()
        {
            var bits = new BitWriter();
            bits.Write(0x68, 8); // NAL unit header: picture parameter set
            bits.WriteExpGolomb(0); // pic_parameter_set_id
            bits.WriteExpGolomb(0); // seq_parameter_set_id
            bits.Write(0, 2); // entropy_coding_mode_flag, bottom_field_pic_order_in_frame_present_flag
            bits.WriteExpGolomb(0); // num_slice_groups_minus1
            bits.WriteExpGolomb(0); // num_ref_idx_l0_default_active_minus1
            bits.WriteExpGolomb(0); // num_ref_idx_l1_default_active_minus1
            bits.Write(0, 3); // weighted_pred_flag, weighted_bipred_idc
            bits.WriteExpGolomb(0); // pic_init_qp_minus26 (se 0)
            bits.WriteExpGolomb(0); // pic_init_qs_minus26 (se 0)
            bits.WriteExpGolomb(0); // chroma_qp_index_offset (se 0)
            bits.Write(0b100, 3); // deblocking_filter_control_present_flag, constrained_intra_pred_flag, redundant_pic_cnt_present_flag
            return bits.ToRbsp();
        }

        // ITU-T H.264, 7.4.1: no 00 00 0x (x <= 3) inside a NAL unit, and no 00 at its end.
        private static void WriteEscaped(Stream stream, byte[] rbsp)
        {
            var zeros = 0;
            foreach (var value in rbsp)
            {
                if (zeros == 2 && value <= 3)
                {
                    stream.WriteByte(3);
                    zeros = 0;
                }

                stream.WriteByte(value);
                zeros = value == 0 ? zeros + 1 : 0;
            }

            if (zeros > 0)
            {
                stream.WriteByte(3);
            }
        }

        private sealed class BitWriter
        {
            private readonly List<byte> bytes = [];
            private int count;

            public void Write(int value, int bitCount)
            {
                for (var i = bitCount - 1; i >= 0; i--, count++)
                {
                    if (count % 8 == 0)
                    {
                        bytes.Add(0);
                    }

                    bytes[^1] |= (byte)(((value >> i) & 1) << (7 - (count % 8)));
                }
            }

            public void WriteExpGolomb(int value)
            {
                var length = 32 - BitOperations.LeadingZeroCount((uint)value + 1);
                Write(0, length - 1);
                Write(value + 1, length);
            }

            // rbsp_stop_one_bit, then zero bits to the byte boundary.
            public byte[] ToRbsp()
            {
                Write(1, 1);
                return bytes.ToArray();
            }
        }
    }
}
