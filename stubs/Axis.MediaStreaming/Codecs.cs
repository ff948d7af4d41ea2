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
