using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// Read part of a filter chain, with specific support for variable-size reads.
    /// </summary>
    public interface IUnsizedDataSpanReadFilter : IBaseFilter
    {
        /// <summary>
        /// Reads <see cref="DataSpan"/> from the stream and increments the stream position by the number of bytes read.
        /// </summary>
        /// <returns>Returns null if the end of stream is reached.</returns>
        DataSpan Read();
    }
}
