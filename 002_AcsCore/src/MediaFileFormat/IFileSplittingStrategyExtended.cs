using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// This is an extension of <see cref="IFileSplittingStrategy"/>
    /// which adds a method <see cref="MustSplitFile"/> that will
    /// return <c>true</c> when a file must be split.
    /// 
    /// The <see cref="ShouldSplitFile"/> method is used for when
    /// the file can be split, but doesn't have to, e.g. due to
    /// size or time constraints. However <see cref="MustSplitFile"/>
    /// must always return the same value for the same amount of data.
    /// 
    /// For example, if the file should be split on sync frames, but
    /// the limit for how long the file can be has been reached, then
    /// <see cref="ShouldSplitFile"/> will return <c>true</c> while
    /// <see cref="MustSplitFile"/> will return <c>false</c> until the
    /// next sync frame has been recorded.
    /// </summary>
    public interface IFileSplittingStrategyExtended
    {
        /// <summary>
        /// True when a split is allowed, for example after a size or time limit is reached.
        /// </summary>
        bool ShouldSplitFile([NotNull] IMediaFormatWriter writer);

        /// <summary>
        /// Must give the same answer for the same amount of written data, so it can stay false
        /// after ShouldSplitFile turns true, until a sync frame arrives.
        /// </summary>
        bool MustSplitFile([NotNull] IMediaFormatWriter writer);
    }
}
