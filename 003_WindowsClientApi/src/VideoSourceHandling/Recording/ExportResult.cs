/*
 * Outcome codes shared by recording, snapshot and incident report exports.
 */
namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Results from exporting recording and incident report.
/// </summary>
public enum ExportResult
{
    /// <summary>
    /// Values are implicit from 0, so this success code is also the default, and inserting a member
    /// renumbers every later one.
    /// </summary>
    ExportRecordingSucceeded,
    ExportRecordingFailedToCopyFilePlayer,
    ExportRecordingFailedToCreateOrAccessFolder,
    ExportRecordingAsfWriteException,
    ExportRecordingMediaException,
    ExportRecordingCommunicationException,
    ExportRecordingFailedToCreatePlaylist,
    ExportRecordingDirectoryNotFoundException,
    ExportRecordingUnknownError,
    ExportRecordingEndOfMediaException,
    /// <summary>
    /// Implicitly 10: snapshot codes follow the recording codes rather than starting a new range.
    /// </summary>
    ExportSnapshotSucceeded,
    ExportIncidentReportSnapshotUnauthorizedAccess,
    ExportIncidentReportSnapshotIOException,
    ExportIncidentReportSnapshotUnknownError,
    ExportIncidentReportSnapshotDirectoryNotFoundException,
    ExportIncidentReportIsDisabled,
    ExportCreateIncidentReportFailed,
    /// <summary>
    /// From here on, recording, snapshot and incident report codes are mixed rather than grouped.
    /// </summary>
    ExportRecordingFailedToCreateZipFile,
    ExportRecordingIOException,
    ExportSnapshotCanceled,
    ExportRecordingCanceled,
    ExportRecordingUnknownCamera,
    ExportIncidentReportFailedToCreateOrAccessFolder,
    ExportIncidentReportDirectoryNotFoundException,
}
