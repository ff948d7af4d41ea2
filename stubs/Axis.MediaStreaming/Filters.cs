// Stand-in for Axis.MediaStreaming's filter interfaces (the maker's media library, not available): each holds the
// members the project's code calls through it.
namespace Axis.MediaStreaming;

public interface IWriteFilter<T>
{
    void Start();

    void Stop();

    void Write(T mediaItem);

    FilterInfo GetFilterInfo();
}

public interface IFlushableMediaFrameWriteFilter : IWriteFilter<MediaFrame>
{
    void Flush();
}

public interface IMediaFrameReadFilter
{
    void Start();

    MediaFrame Read();

    FilterInfo GetFilterInfo();
}

public interface ISourceFilter
{
    void Start();

    void EndStreaming();

    void AbortStreaming();
}

public interface IMediaFrameReader
{
}

public interface IByteReadFilter
{
    byte[] Read();

    /// <summary>Reads at most count bytes into the buffer; returns how many were read, 0 at the end of the data.</summary>
    int Read(byte[] buffer, int offset, int count);
}

public interface IDataSpanReadFilter
{
    void Start();

    DataSpan Read(uint count);

    FilterInfo GetFilterInfo();
}

public interface IBaseFilter
{
}

/// <summary>A thread that pumps a stream through its filters between Start and Stop.</summary>
public interface IFilterThread
{
    /// <summary>Raised on the thread when its stream fails (not when it is stopped); the thread has then ended.</summary>
    event EventHandler<ErrorEventArgs>? Error;

    void Start();

    void Stop();
}
