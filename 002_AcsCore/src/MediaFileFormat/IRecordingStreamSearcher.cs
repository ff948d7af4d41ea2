/*
 * Looks up a recording stream pair by timestamp, or a continued pair up to a stop time.
 */
using System;
namespace AcsCore.MediaFileFormat
{
    public interface IRecordingStreamSearcher
    {
        RecordingStreamPair TryGetRecordingStreamPair(DateTime timestamp);

        RecordingStreamPair TryGetContinuedRecordingStreamPair(DateTime timestamp, DateTime stopTime);
    }
}
