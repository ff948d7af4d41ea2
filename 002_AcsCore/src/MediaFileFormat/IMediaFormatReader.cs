/*
 * Reads stored frames at a given offset or the current position.
 */
namespace AcsCore.MediaFileFormat
{
    public interface IMediaFormatReader
    {
        long Position { get; set; }

        StoredMediaFrame GetFrame(long offset);

        StoredMediaFrame GetFrame();
    }
}
