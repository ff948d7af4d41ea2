using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// State for if a camera is recording
    /// </summary>
    [DataContract]
    public enum RecordingState
    {
        /// <summary>
        /// Means that the recording is currently stopped.
        /// A recording is currently stopped either due to a manual stop request or a rule driven stop.
        /// This then sets the recording state to stopped.
        /// </summary>
        [EnumMember]
        Stopped,

        /// <summary>
        /// Means that start of manual recording has been instigated, but not yet reported as started back to this client.
        /// </summary>
        [EnumMember]
        StartPending,

        /// <summary>
        /// Means that the manual recording has been started. This could be a manual start, or a rule driven start.
        /// </summary>
        [EnumMember]
        Started,

        /// <summary>
        /// Means that stop of manual recording has been instigated, but not yet reported as stopped back to this client.
        /// </summary>
        [EnumMember]
        StopPending
    }
}
