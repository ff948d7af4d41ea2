using System;

namespace AcsCore.MediaFileFormat
{
    public interface IMediaFrameDataRateLimiter
    {
        /// <summary>
        /// Gets or sets the limit in bits per second.
        /// </summary>
        uint Limit { get; set; }

        bool IsDataRateLimited { get; }

        void Include(DateTime timestamp, bool isSyncPoint, int size);

        void Exclude(DateTime timestamp, bool isSyncPoint, int size);

        /// <summary>
        /// Include and Exclude take the same arguments as ShouldInclude, so a frame tested here can
        /// be reported either way.
        /// </summary>
        bool ShouldInclude(DateTime timestamp, bool isSyncPoint, int size);

        void Reset();
    }
}
