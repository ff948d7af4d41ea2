using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// For deciding when to split a file into two files.
    /// </summary>
    public interface IFileSplittingStrategy
    {
        /// <summary>
        /// Returns true when the writer's current file should be split in two.
        /// </summary>
        bool ShouldSplitFile([NotNull] IMediaFormatWriter writer);
    }
}
