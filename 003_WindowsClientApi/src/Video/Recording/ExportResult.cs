using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// Export result
    /// </summary>
    public enum ExportResult
    {
        /// <summary>
        /// Export Recording Succeeded.
        /// </summary>
        [EnumMember]
        ExportRecordingSucceeded = 0,

        /// <summary>
        /// Export Recording Failed To Copy.
        /// </summary>
        [EnumMember]
        ExportRecordingFailedToCopyFilePlayer,

        /// <summary>
        /// Export Recording Failed To Create Or Access Folder.
        /// </summary>
        [EnumMember]
        ExportRecordingFailedToCreateOrAccessFolder,

        /// <summary>
        /// Export Recording Asf Write Exception.
        /// </summary>
        [EnumMember]
        ExportRecordingAsfWriteException,

        /// <summary>
        /// Export Recording Media Exception.
        /// </summary>
        [EnumMember]
        ExportRecordingMediaException,

        /// <summary>
        /// Export Recording Communication Exception.
        /// </summary>
        [EnumMember]
        ExportRecordingCommunicationException,

        /// <summary>
        /// Export Recording Failed To Create Playlist.
        /// </summary>
        [EnumMember]
        ExportRecordingFailedToCreatePlaylist,

        /// <summary>
        /// Export Recording Directory Not Found.
        /// </summary>
        [EnumMember]
        ExportRecordingDirectoryNotFoundException,

        /// <summary>
        /// Export Recording Unknown Error.
        /// </summary>
        [EnumMember]
        ExportRecordingUnknownError,

        /// <summary>
        /// Export Recording End Of Media Exception.
        /// </summary>
        [EnumMember]
        ExportRecordingEndOfMediaException,

        /// <summary>
        /// Export Snapshot Succeeded.
        /// </summary>
        [EnumMember]
        ExportSnapshotSucceeded,

        /// <summary>
        /// Export Incidentreport Unauthorized Access Exception.
        /// </summary>
        [EnumMember]
        ExportIncidentReportSnapshotUnauthorizedAccess,

        /// <summary>
        /// Export Incidentreport IOException.
        /// </summary>
        [EnumMember]
        ExportIncidentReportSnapshotIOException,

        /// <summary>
        /// Export Incidentreport Snapshot Unknown Error.
        /// </summary>
        [EnumMember]
        ExportIncidentReportSnapshotUnknownError,

        /// <summary>
        /// Export Incidentreport Snapshot Directory Not Found.
        /// </summary>
        [EnumMember]
        ExportIncidentReportSnapshotDirectoryNotFoundException,

        /// <summary>
        /// Export Incidentreport Is Disabled.
        /// </summary>
        [EnumMember]
        ExportIncidentReportIsDisabled,

        /// <summary>
        /// Export Incidentreport Create Incidentreport Failed.
        /// </summary>
        [EnumMember]
        ExportCreateIncidentReportFailed,
        
        /// <summary>
        /// Export Recording Failed To Create Zip File.
        /// </summary>
        [EnumMember]
        ExportRecordingFailedToCreateZipFile,

        /// <summary>
        /// Export Recording IOException.
        /// </summary>
        [EnumMember]
        ExportRecordingIOException,

        /// <summary>
        /// Export Snapshot Canceled.
        /// </summary>
        [EnumMember]
        ExportSnapshotCanceled,
 
        /// <summary>
        /// Export Recording Canceled.
        /// </summary>
        [EnumMember]
        ExportRecordingCanceled,
        
        /// <summary>
        /// Export Recording Unknown Camera.
        /// </summary>
        [EnumMember]
        ExportRecordingUnknownCamera,

        /// <summary>
        /// Export Incidentreport Failed To Create Or Access Folder.
        /// </summary>
        [EnumMember]
        ExportIncidentReportFailedToCreateOrAccessFolder,

        /// <summary>
        /// Export Incidentreport Directory Not Found.
        /// </summary>
        [EnumMember]
        ExportIncidentReportDirectoryNotFoundException
    }
}
