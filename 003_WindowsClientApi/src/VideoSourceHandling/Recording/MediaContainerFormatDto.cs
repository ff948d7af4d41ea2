namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Format of the exported media
/// </summary>
public enum MediaContainerFormatDto
{
    /// <summary>
    /// Streaming format, official extension is '.asf'.
    /// </summary>
    Asf,

    /// <summary>
    /// Widely used video format.
    /// </summary>
    Mp4,

    /// <summary>
    /// Matroska video format, some players might not support it.
    /// </summary>
    Mkv,
}
