/*
 * Creates a recording stream pair for a given file writer identifier.
 */
namespace AcsCore.MediaFileFormat
{
    public interface IRecordingFileCreator
    {
        RecordingStreamPair CreateRecordingStreamPair(FileWriterId fileWriterId);
    }
}
