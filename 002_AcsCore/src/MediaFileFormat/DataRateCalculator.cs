#nullable disable

using System;

using Axis.Core.Contracts;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Exponentially weighted moving average of the data rate. This class is _not_
    /// thread-safe.
    /// </summary>
    /// <remarks>
    /// This algorithm is inspired by the description of: Exponentially Weighted Moving
    /// Average (EWMA) in Computer Networking and Complex Network Traffic.
    /// (https://en.wikipedia.org/wiki/Moving_average#Exponential_moving_average)
    /// </remarks>
    internal class DataRateCalculator
    {
        /// <summary>
        /// Expected in [0,1]. At 1 only the newest sample counts; at 0 the averages never move from
        /// the values they were seeded with.
        /// </summary>
        private readonly double smoothingFactor;
        private double currentSecondsPerSample;
        private double currentDataPerSample;
        private DateTime latestSampleTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataRateCalculator"/> class.
        /// </summary>
        /// <param name="smoothingFactor">
        /// Smoothing factor in the range [0,1]. Higher values means more weight to newer
        /// (more recent) samples.
        /// </param>
        public DataRateCalculator(double smoothingFactor)
        {
            (smoothingFactor >= 0).Requires();
            (smoothingFactor <= 1).Requires();
            this.smoothingFactor = smoothingFactor;
            this.Reset();
        }

        /// <summary>
        /// Gets current data rate in data per second (if samples come in data per second).
        /// </summary>
        public double CurrentDataRate
        {
            get
            {
                // Zero until a second sample has given an interval, so the rate reads 0 instead of
                // dividing by zero.
                if (this.currentSecondsPerSample == 0)
                {
                    return 0;
                }

                return this.currentDataPerSample / this.currentSecondsPerSample;
            }
        }

        /// <summary>
        /// Appends a sample and updates the exponential moving average.
        /// </summary>
        /// <param name="timestamp">Timestamp of sample.</param>
        /// <param name="size">The size of the sample.</param>
        public void Append(DateTime timestamp, int size)
        {
            // The first sample only records its time. With no interval to pair it with, its size
            // is discarded.
            if (this.latestSampleTime == DateTime.MinValue)
            {
                this.currentDataPerSample = 0;
            }
            else if (this.currentSecondsPerSample == 0)
            {
                // The second sample seeds the interval average with the raw interval instead of
                // blending it with the zero left by Reset.
                this.currentSecondsPerSample = this.GetSecondsSinceLastSample(timestamp);
                this.currentDataPerSample = this.CalculateCurrentDataPerSample(size);
            }
            else
            {
                var secondsSinceLastSample = this.GetSecondsSinceLastSample(timestamp);
                this.currentSecondsPerSample = this.CalculateCurrentSecondsPerSample(secondsSinceLastSample);
                this.currentDataPerSample = this.CalculateCurrentDataPerSample(size);
            }

            // This must stay after the updates, because GetSecondsSinceLastSample reads the
            // previous timestamp.
            this.latestSampleTime = timestamp;
        }

        /// <summary>
        /// Returns what the rate would become if a sample of the specified timestamp and
        /// data size would be appended at that time. Unlike <see cref="Append(DateTime,
        /// int)"/> this method does not alter the rate.
        /// </summary>
        /// <param name="timestamp">The time of the (fake) sample.</param>
        /// <param name="size">The size of the (fake) sample.</param>
        /// <returns>The data rate that would be the result if the (fake) sample were added at the given time.</returns>
        public double EvaluateAppend(DateTime timestamp, int size)
        {
            double currentEvaluatedDataRate;

            // This mirrors the branches of Append but works on locals, so the fields and the
            // latest timestamp stay unchanged.
            if (this.latestSampleTime == DateTime.MinValue)
            {
                currentEvaluatedDataRate = 0;
            }
            else if (this.currentSecondsPerSample == 0)
            {
                var secondsSinceLastSample = this.GetSecondsSinceLastSample(timestamp);

                var currentDataPerSample = this.CalculateCurrentDataPerSample(size);

                currentEvaluatedDataRate = currentDataPerSample / secondsSinceLastSample;
            }
            else
            {
                var secondsSinceLastSample = this.GetSecondsSinceLastSample(timestamp);

                var currentSecondsPerSample = this.CalculateCurrentSecondsPerSample(secondsSinceLastSample);

                var currentDataPerSample = this.CalculateCurrentDataPerSample(size);
                currentEvaluatedDataRate = currentDataPerSample / currentSecondsPerSample;
            }

            return currentEvaluatedDataRate;
        }

        /// <summary>
        /// Resets the state of this data rate calculator.
        /// </summary>
        public void Reset()
        {
            this.currentSecondsPerSample = 0;
            this.currentDataPerSample = 0;
            // MinValue is the "no sample yet" marker that Append and EvaluateAppend test for.
            this.latestSampleTime = DateTime.MinValue;
        }


        private double CalculateCurrentSecondsPerSample(double secondsSinceLastSample)
        {
            // For example, with factor 0.25, an average of 2 s and a new interval of 4 s, the
            // result is 0.25*4 + 0.75*2 = 2.5 s.
            return (this.smoothingFactor * secondsSinceLastSample) + (1 - this.smoothingFactor) * this.currentSecondsPerSample;
        }

        private double GetSecondsSinceLastSample(DateTime sampleTime)
        {
            // This is negative when the timestamp is earlier than the previous one. Nothing here
            // rejects such a timestamp.
            return (sampleTime - this.latestSampleTime).TotalSeconds;
        }

        private double CalculateCurrentDataPerSample(int size)
        {
            return (this.smoothingFactor * size) + (1 - this.smoothingFactor) * this.currentDataPerSample;
        }
    }
}
