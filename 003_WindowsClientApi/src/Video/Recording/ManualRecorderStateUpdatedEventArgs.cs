namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Event arguments for Manaul Recorder State when updating.
    /// </summary>
    [DataContract]
    public class ManualRecorderStateUpdatedEventArgs : ServerEventArgs
    {
        /// <summary>
        /// The camera's database id..
        /// </summary>
        [DataMember]
        private readonly int cameraDatabaseId;

        /// <summary>
        /// Indicating the recorder's state.
        /// </summary>
        [DataMember]
        private readonly ManualRecorderState state;

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualRecorderStateUpdatedEventArgs"/> class.
        /// </summary>
        /// <param name="cameraDatabaseId">The camera's database id.</param>
        /// <param name="state">The manual recorder's state. </param>
        public ManualRecorderStateUpdatedEventArgs(int cameraDatabaseId, ManualRecorderState state)
        {
            // The DataMember attributes sit on these readonly fields, not on the properties, which
            // have no setters. The properties only read the fields.
            this.cameraDatabaseId = cameraDatabaseId;
            this.state = state;
        }

        /// <summary>
        /// Gets the camera database id.
        /// </summary>
        /// <value>
        /// The camera database id.
        /// </value>
        public int CameraDatabaseId
        {
            get { return this.cameraDatabaseId; }
        }

        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public ManualRecorderState State
        {
            // Returns the value fixed at construction; nothing in this class can change it later.
            get { return this.state; }
        }
    }
}
