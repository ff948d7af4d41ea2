/*
 * Computes and checks a 32-bit checksum over a frame's data length and start time, used as a
 * lightweight signature. Both inputs are folded byte by byte through the same shift-and-XOR step,
 * length first, starting from zero.
 */
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    public static class SimpleChecksumDigitalSignature
    {
        /// <summary>
        /// A null frame yields 0, which VerifyDigitalSignature treats as having no signature.
        /// </summary>
        public static uint CalculateDigitalSignature(MediaFrame mediaFrame)
        {
            uint checksum = 0;

            if (mediaFrame is not null)
            {
                checksum = CalculateChecksum((long)mediaFrame.Data.Length, checksum);
                checksum = CalculateChecksum(mediaFrame.StartTime.Ticks, checksum);
            }

            return checksum;
        }

        /// <summary>
        /// Recomputes the checksum from the stored data and time. Null data or a stored value of 0
        /// means NoSignature; otherwise equality decides between Ok and Failed.
        /// </summary>
        public static DigitalSignatureResult VerifyDigitalSignature(
            byte[] data, System.DateTime startTime, uint previousResult)
        {
            if (data is null)
            {
                return DigitalSignatureResult.NoSignature;
            }

            uint checksum = 0;

            checksum = CalculateChecksum(data.Length, checksum);
            checksum = CalculateChecksum(startTime.Ticks, checksum);

            if (previousResult == 0)
            {
                return DigitalSignatureResult.NoSignature;
            }

            if (checksum == previousResult)
            {
                return DigitalSignatureResult.Ok;
            }

            return DigitalSignatureResult.Failed;
        }

        /// <summary>
        /// Folds the four bytes, lowest first, as c = ((c &lt;&lt; 1) | b) ^ c. For example, length
        /// 5 starting from 0 gives 5, 15, 17, 51.
        /// </summary>
        private static uint CalculateChecksum(int dataLength, uint checksum)
        {
            var digitalSignature = (uint)dataLength;

            for (var i = 0; i < 4; i++)
            {
                var shift = i * 8;
                var currentBitField = (digitalSignature & (0xFFu << shift)) >> shift;

                checksum = ((checksum << 1) | currentBitField) ^ checksum;
            }

            return checksum;
        }

        /// <summary>
        /// Same step for the ticks. The masks keep only the low 32 bits, so higher tick bits do not
        /// affect the result.
        /// </summary>
        private static uint CalculateChecksum(long startTimeTicks, uint checksum)
        {
            for (var i = 0; i < 4; i++)
            {
                var shift = i * 8;
                var currentBitField = (uint)(startTimeTicks & (uint)(255 << shift)) >> shift;

                checksum = ((checksum << 1) | currentBitField) ^ checksum;
            }

            return checksum;
        }
    }
}
