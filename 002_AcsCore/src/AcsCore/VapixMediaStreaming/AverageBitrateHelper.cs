using System;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// Static class with helper methods regarding the storage utilization.
    /// </summary>
    public static class AverageBitrateHelper
    {
        /// <summary>
        /// The maximum number of days that are allowed to be supported. Settings above this number will be truncated to
        /// this value.
        /// </summary>
        private const int MaxRetentionTimeDays = 3652;

        /// <summary>
        /// The maximum average bit stream bit rate allowed if no value is set.
        /// </summary>
        private const int DefaultMaxAverageBitrateKbit = 100000;

        /// <summary>
        /// Calculates what the average bit stream bit rate should be depending of the allocated storage space, the
        /// maximum average bit stream bit rate and for how long the recording needs to last.
        /// </summary>
        /// <param name="maxStorageSpaceGB">The allocated storage space in giga bytes.</param>
        /// <param name="maxAverageBitrateKbit">The maximum allowed average bit stream bit rate in kilo bit per
        /// second.</param>
        /// <param name="retentionTime">How long the recording needs to be stored.</param>
        /// <returns>What the average bit stream bit rate should be in kilo bit per second.</returns>
        public static int CalculateAverageBitrate(int maxStorageSpaceGB, int? maxAverageBitrateKbit,
            TimeSpan retentionTime)
        {
            // One gigabyte is 8 * 1024 * 1024 = 8388608 kilobits. For example, 1 GB kept for one
            // day (86400 s) gives 8388608 / 86400 ≈ 97 kbit/s.
            const double KiloBitsPerGigaByte = 8.0 * 1024 * 1024;

            // The cast to int truncates, so the result is rounded down: 97.09 becomes 97.
            var averageBitrate = (int)(maxStorageSpaceGB * KiloBitsPerGigaByte
                / EnsureValidRetentionTime(retentionTime).TotalSeconds);

            // The caller's cap applies only when it is non-null. Otherwise the result is capped at
            // 100000 kbit/s.
            return Math.Min(maxAverageBitrateKbit ?? DefaultMaxAverageBitrateKbit, averageBitrate);
        }

        /// <summary>
        /// Calculates how much storage is needed to record for a given time window using a given average bit stream
        /// bit rate.
        /// </summary>
        /// <param name="averageBitrateKbit">The average bit stream bit rate in kilo bit per second.</param>
        /// <param name="retentionTime">How long the recording needs to be stored.</param>
        /// <returns>The calculated storage space in giga bytes.</returns>
        public static int CalculateMaxStorageSpace(int averageBitrateKbit, TimeSpan retentionTime)
        {
            const double KiloBitsPerGigaByte = 8.0 * 1024 * 1024;

            // This is the inverse of CalculateAverageBitrate, and it also truncates. For example,
            // 97 kbit/s for one day is 0.999 GB, which is returned as 0.
            return (int)(averageBitrateKbit
                * EnsureValidRetentionTime(retentionTime).TotalSeconds / KiloBitsPerGigaByte);
        }

        /// <summary>
        /// Adjusts the retention time to avoid unexpected behavior due to erroneous inputs.
        /// </summary>
        /// <param name="retentionTime">The retention time to validate.</param>
        /// <returns>The retention time adjusted for being accepted by the Action Center.</returns>
        public static TimeSpan EnsureValidRetentionTime(TimeSpan retentionTime)
        {
            // Only the upper bound is clamped. Zero and negative retention times pass through
            // unchanged.
            return TimeSpan.FromDays(Math.Min(MaxRetentionTimeDays, retentionTime.TotalDays));
        }
    }
}
