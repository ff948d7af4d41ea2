using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// Scheduled export configuration result
    /// </summary>
    [DataContract]
    public enum ScheduledExportConfigurationResult
    {
        /// <summary>
        /// Success
        /// </summary>
        [EnumMember] 
        Success,

        /// <summary>
        /// Invalid path
        /// </summary>
        [EnumMember] 
        InvalidPath,

        /// <summary>
        /// Unauthorized access
        /// </summary>
        [EnumMember] 
        UnauthorizedAccess,

        /// <summary>
        /// No recording capability available to target client
        /// </summary>
        [EnumMember] 
        NoRecordingCapability
    }
}
