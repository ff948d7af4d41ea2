namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Event arguments for Recording States.
    /// </summary>
    [DataContract]
    public class RecordingStatesEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingStatesEventArgs"/> class.
        /// </summary>
        /// <param name="cameraDatabaseId">The camera's database id.</param>
        /// <param name="recordingStates">The recording states Data Transfer Object.</param>
        public RecordingStatesEventArgs(int cameraDatabaseId, RecordingStatesDto recordingStates)
        {
            // A null recordingStates throws before CameraDatabaseId is assigned. So
            // RecordingStates is never null on a constructed instance.
            this.RecordingStates = recordingStates ?? throw new ArgumentNullException("recordingStates");
            this.CameraDatabaseId = cameraDatabaseId;
        }

        /// <summary>
        /// Gets the camera database id.
        /// </summary>
        /// <value>
        /// The camera database id.
        /// </value>
        [DataMember]
        public int CameraDatabaseId { get; private set; }

        /// <summary>
        /// Gets the recording states.
        /// </summary>
        /// <value>
        /// The recording states.
        /// </value>
        [DataMember]
        public RecordingStatesDto RecordingStates { get; private set; }
    }
}
