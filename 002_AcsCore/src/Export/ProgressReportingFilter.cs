using System;
using System.Diagnostics.CodeAnalysis;
using Axis.MediaStreaming;

namespace AcsCore.Export
{
    /// <summary>
    /// This is a media stream filter that invokes a callback when a frame occurs. The progress
    /// handle contains the timestamp of the current position. This filter wraps another media
    /// stream filter strings them together.
    /// </summary>
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class ProgressReportingFilter : IWriteFilter<MediaFrame>
    {
        private readonly IWriteFilter<MediaFrame> wrappedFilter;
        private readonly Action<DateTime> progressAction;

        public ProgressReportingFilter(
            IWriteFilter<MediaFrame> wrappedFilter,
            Action<DateTime> progressAction)
        {
            this.wrappedFilter = wrappedFilter;
            this.progressAction = progressAction;
        }

        public void Start()
        {
            wrappedFilter.Start();
        }

        public void Stop()
        {
            wrappedFilter.Stop();
        }

        /// <summary>
        /// Only video frames report progress. The callback runs before the frame is forwarded, so
        /// an exception in it keeps that frame from being written.
        /// </summary>
        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.Video)
            {
                progressAction(mediaItem.StartTime);
            }

            wrappedFilter.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo()
        {
            // GetHashCode is not overridden, so the id comes from the default object hash. The
            // wrapped filter's info is nested beneath it.
            return new FilterInfo(nameof(ProgressReportingFilter), GetHashCode(), wrappedFilter.GetFilterInfo());
        }
    }
}
