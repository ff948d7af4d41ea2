// Stand-in for Axis.MediaStreaming.Codecs (the maker's media library, not available): H.264 NAL-unit helpers.
namespace Axis.MediaStreaming.Codecs
{
    public enum MatrixCoefficient
    {
        Bt709,
    }
}

namespace Axis.MediaStreaming.Codecs.H264
{
    /// <summary>The nal_unit_type values of ITU-T H.264 that the project's code asks for.</summary>
    public enum H264NalUnitType
    {
        IdrPicture = 5,
        SequenceParameterSet = 7,
        PictureParameterSet = 8,
    }

    public static class H264NalUnitUtility
    {
        public static H264NalUnitType GetNalUnitTypeFromNalUnitHeader(byte nalUnitHeader) => (H264NalUnitType)(nalUnitHeader & 0x1F);
    }

    public enum NalUnitPrefixFormat
    {
        /// <summary>Annex B byte stream: each NAL unit after a 00 00 01 or 00 00 00 01 start code.</summary>
        NalUnitPrefixFormatLongJvt,
    }

    public static class NalUnitPrefixService
    {
        /// <summary>The NAL units of an Annex B access unit, without their start codes; empty if there are none.</summary>
        public static IReadOnlyList<DataSpan> TryGetNalUnits(byte[] data, NalUnitPrefixFormat prefixFormat)
        {
            var units = new List<DataSpan>();
            var start = -1;
            var i = 0;
            while (i + 2 < data.Length)
            {
                if (data[i] == 0 && data[i + 1] == 0 && data[i + 2] == 1)
                {
                    if (start >= 0)
                    {
                        units.Add(new DataSpan(data[start..TrimZeros(data, start, i)]));
                    }

                    i += 3;
                    start = i;
                    continue;
                }

                i++;
            }

            if (start >= 0 && start < data.Length)
            {
                units.Add(new DataSpan(data[start..]));
            }

            return units;
        }

        // A four-byte start code leaves a zero before the next three-byte one.
        private static int TrimZeros(byte[] data, int start, int end)
        {
            while (end > start && data[end - 1] == 0)
            {
                end--;
            }

            return end;
        }
    }
}

namespace Axis.MediaStreaming.Codecs.H264
{
    /// <summary>Reads the picture size from an H.264 sequence parameter set (ITU-T H.264, 7.3.2.1.1).</summary>
    internal static class H264SequenceParameterSet
    {
        private static readonly int[] HighProfiles = [100, 110, 122, 244, 44, 83, 86, 118, 128, 138, 139, 134, 135];

        public static Resolution GetResolution(byte[] nalUnit)
        {
            var bits = new BitReader(RemoveEmulationPrevention(nalUnit));
            bits.Skip(8); // NAL unit header
            var profile = bits.Read(8);
            bits.Skip(16); // constraint flags, level
            bits.ReadExpGolomb(); // seq_parameter_set_id
            var chromaFormat = 1;
            if (HighProfiles.Contains(profile))
            {
                chromaFormat = bits.ReadExpGolomb();
                if (chromaFormat == 3)
                {
                    bits.Skip(1); // separate_colour_plane_flag
                }

                bits.ReadExpGolomb(); // bit_depth_luma_minus8
                bits.ReadExpGolomb(); // bit_depth_chroma_minus8
                bits.Skip(1); // qpprime_y_zero_transform_bypass_flag
                if (bits.Read(1) == 1)
                {
                    for (var i = 0; i < (chromaFormat == 3 ? 12 : 8); i++)
                    {
                        if (bits.Read(1) == 1)
                        {
                            SkipScalingList(bits, i < 6 ? 16 : 64);
                        }
                    }
                }
            }

            bits.ReadExpGolomb(); // log2_max_frame_num_minus4
            var pictureOrderCountType = bits.ReadExpGolomb();
            if (pictureOrderCountType == 0)
            {
                bits.ReadExpGolomb();
            }
            else if (pictureOrderCountType == 1)
            {
                bits.Skip(1);
                bits.ReadExpGolomb();
                bits.ReadExpGolomb();
                var cycle = bits.ReadExpGolomb();
                for (var i = 0; i < cycle; i++)
                {
                    bits.ReadExpGolomb();
                }
            }

            bits.ReadExpGolomb(); // max_num_ref_frames
            bits.Skip(1); // gaps_in_frame_num_value_allowed_flag
            var widthInMacroblocks = bits.ReadExpGolomb() + 1;
            var heightInMapUnits = bits.ReadExpGolomb() + 1;
            var frameMacroblocksOnly = bits.Read(1);
            if (frameMacroblocksOnly == 0)
            {
                bits.Skip(1);
            }

            bits.Skip(1); // direct_8x8_inference_flag
            int left = 0, right = 0, top = 0, bottom = 0;
            if (bits.Read(1) == 1)
            {
                left = bits.ReadExpGolomb();
                right = bits.ReadExpGolomb();
                top = bits.ReadExpGolomb();
                bottom = bits.ReadExpGolomb();
            }

            var cropUnitX = chromaFormat is 1 or 2 ? 2 : 1;
            var cropUnitY = (chromaFormat == 1 ? 2 : 1) * (2 - frameMacroblocksOnly);
            return new Resolution(
                (widthInMacroblocks * 16) - (cropUnitX * (left + right)),
                ((2 - frameMacroblocksOnly) * heightInMapUnits * 16) - (cropUnitY * (top + bottom)));
        }

        private static void SkipScalingList(BitReader bits, int size)
        {
            int last = 8, next = 8;
            for (var j = 0; j < size && next != 0; j++)
            {
                var delta = bits.ReadExpGolomb();
                delta = (delta & 1) == 1 ? (delta + 1) / 2 : -(delta / 2);
                next = (last + delta + 256) % 256;
                last = next == 0 ? last : next;
            }
        }

        private static byte[] RemoveEmulationPrevention(byte[] data)
        {
            var result = new List<byte>(data.Length);
            for (var i = 0; i < data.Length; i++)
            {
                if (i >= 2 && data[i] == 3 && data[i - 1] == 0 && data[i - 2] == 0)
                {
                    continue;
                }

                result.Add(data[i]);
            }

            return result.ToArray();
        }

        private sealed class BitReader(byte[] data)
        {
            private int position;

            public int Read(int count)
            {
                var value = 0;
                for (var i = 0; i < count; i++, position++)
                {
                    if (position >= data.Length * 8)
                    {
                        throw new MediaExceptions.ParseMediaException("The sequence parameter set ends too early.");
                    }

                    value = (value << 1) | ((data[position / 8] >> (7 - (position % 8))) & 1);
                }

                return value;
            }

            public void Skip(int count) => Read(count);

            public int ReadExpGolomb()
            {
                var leadingZeros = 0;
                while (Read(1) == 0)
                {
                    leadingZeros++;
                }

                return (1 << leadingZeros) - 1 + Read(leadingZeros);
            }
        }
    }
}
