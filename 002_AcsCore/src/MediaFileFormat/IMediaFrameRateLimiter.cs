using System;

namespace AcsCore.MediaFileFormat
{
    public interface IMediaFrameRateLimiter
    {
        /// <summary>
        /// Gets or sets the limit in frames per second.
        /// </summary>
        double Limit { get; set; }

        bool IsFrameRateLimited { get; }

        void Include(DateTime timestamp, bool isSyncPoint);

        void Exclude(DateTime timestamp, bool isSyncPoint);

        /// <summary>
        /// Include and Exclude take the same arguments as ShouldInclude, so a frame tested here can
        /// be reported either way.
        /// </summary>
        bool ShouldInclude(DateTime timestamp, bool isSyncPoint);

        void Reset();
    }
}
