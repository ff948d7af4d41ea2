namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Enum defining possible scheduled export configuration results.
/// </summary>
public enum ScheduledExportConfigurationResult
{
    /// <summary>
    /// The operation succeeded.
    /// </summary>
    Success,

    /// <summary>
    /// The provided export path is invalid.
    /// </summary>
    InvalidPath,

    /// <summary>
    /// The client does not have a valid token or is lacking authorization for the operation.
    /// </summary>
    UnauthorizedAccess,

    /// <summary>
    /// The specified server does not have exporting capabilities (e.g. it's an Open Core server).
    /// </summary>
    NoRecordingCapability
}
