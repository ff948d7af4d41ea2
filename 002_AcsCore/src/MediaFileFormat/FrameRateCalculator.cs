#nullable disable

using System;

using Axis.Core.Contracts;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Exponentially weighted moving average of the frame rate. This class is _not_
    /// thread-safe.
    /// </summary>
    /// <remarks>
    /// The frame-count sibling of <see cref="DataRateCalculator"/>: the average is taken
    /// over the time between samples.
    /// </remarks>
    internal class FrameRateCalculator
    {
        private readonly double smoothingFactor;
        private double currentSecondsPerSample;
        private DateTime latestSampleTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameRateCalculator"/> class.
        /// </summary>
        /// <param name="smoothingFactor">
        /// Smoothing factor in the range [0,1]. Higher values means more weight to newer
        /// (more recent) samples.
        /// </param>
        public FrameRateCalculator(double smoothingFactor)
        {
            (smoothingFactor >= 0).Requires();
            (smoothingFactor <= 1).Requires();
            this.smoothingFactor = smoothingFactor;
            this.Reset();
        }

        /// <summary>
        /// Gets current frame rate in frames per second.
        /// </summary>
        public double CurrentFrameRate
        {
            get
            {
                // Zero means no interval has been measured since Reset, so there is no rate yet;
                // this also avoids dividing by zero.
                if (this.currentSecondsPerSample == 0)
                {
                    return 0;
                }

                return 1 / this.currentSecondsPerSample;
            }
        }

        /// <summary>
        /// Appends a sample and updates the exponential moving average.
        /// </summary>
        /// <param name="timestamp">Timestamp of sample.</param>
        public void Append(DateTime timestamp)
        {
            // The first sample after Reset only records its time, because a rate needs the
            // interval between two samples.
            if (this.latestSampleTime != DateTime.MinValue)
            {
                this.currentSecondsPerSample = this.EvaluateSecondsPerSample(timestamp);
            }

            this.latestSampleTime = timestamp;
        }

        /// <summary>
        /// Returns what the rate would become if a sample of the specified timestamp
        /// would be appended at that time. Unlike <see cref="Append(DateTime)"/> this
        /// method does not alter the rate.
        /// </summary>
        /// <param name="timestamp">The time of the (fake) sample.</param>
        /// <returns>The frame rate that would be the result if the (fake) sample were added at the given time.</returns>
        public double EvaluateAppend(DateTime timestamp)
        {
            if (this.latestSampleTime == DateTime.MinValue)
            {
                return 0;
            }

            return 1 / this.EvaluateSecondsPerSample(timestamp);
        }

        /// <summary>
        /// Resets the state of this frame rate calculator.
        /// </summary>
        public void Reset()
        {
            this.currentSecondsPerSample = 0;
            // MinValue marks that no sample has been taken yet.
            this.latestSampleTime = DateTime.MinValue;
        }

        private double EvaluateSecondsPerSample(DateTime sampleTime)
        {
            var secondsSinceLastSample = (sampleTime - this.latestSampleTime).TotalSeconds;

            // The first interval seeds the average directly instead of being blended with zero.
            if (this.currentSecondsPerSample == 0)
            {
                return secondsSinceLastSample;
            }

            // With factor 0.3, an average of 0.04 s and a new interval of 0.1 s, the result is
            // 0.3*0.1 + 0.7*0.04 = 0.058 s, about 17.2 frames per second.
            return (this.smoothingFactor * secondsSinceLastSample) + (1 - this.smoothingFactor) * this.currentSecondsPerSample;
        }
    }
}
