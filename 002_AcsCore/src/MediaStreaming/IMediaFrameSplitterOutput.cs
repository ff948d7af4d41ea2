using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// A reader of one copy of the stream that a <see cref="IMediaFrameSplitter"/> fans out.
    /// </summary>
    public interface IMediaFrameSplitterOutput : IMediaFrameReadFilter, ISourceFilter, IDisposable
    {
    }
}
