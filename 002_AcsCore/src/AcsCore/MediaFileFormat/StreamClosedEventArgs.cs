/*
 * Carries the stop time of the writer that was closed at the end of a stream; it is null when no
 * writer was open.
 */
using System;
using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat
{
    public class StreamClosedEventArgs : EventArgs
    {
        public StreamClosedEventArgs([CanBeNull] DateTime? stopTime)
        {
            StopTime = stopTime;
        }

        public DateTime? StopTime { get; }
    }
}
