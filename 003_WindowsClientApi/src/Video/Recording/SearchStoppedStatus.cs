using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// State for stopped search
    /// </summary>
    [DataContract]
    public enum SearchStoppedStatus
    {
        /// <summary>
        /// Search completed 
        /// </summary>
        [EnumMember]
        Completed,

        /// <summary>
        /// Search canceled
        /// </summary>
        [EnumMember]
        Canceled,

        /// <summary>
        /// Search result limit reached
        /// </summary>
        [EnumMember]
        ResultLimitReached
    }
}
