namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Bind the recoding state from different sources to cameras.
    /// </summary>
    [DataContract]
    public class RecordingStatesDto : Dto
    {
        /// <summary>
        /// The DataMember attributes sit on the fields, not on the properties, so the serialized
        /// member names are the field names. Renaming a field changes the data contract.
        /// </summary>
        [DataMember]
        private RecordingState manualRecordingState;

        [DataMember]
        private RecordingState continuousRecordingState;

        [DataMember]
        private RecordingState motionRecordingState;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingStatesDto"/> class.
        /// Initializer is needed for deserialisation of SchemaVersion 1.
        /// </summary>
        public RecordingStatesDto()
        {
            // All three states start as Stopped, so a new instance shows nothing recording until a
            // state is set.
            this.ManualRecordingState = RecordingState.Stopped;
            this.ContinuousRecordingState = RecordingState.Stopped;
            this.MotionRecordingState = RecordingState.Stopped;
        }

        /// <summary>
        /// Gets the manual recording state.
        /// </summary>
        /// <value>
        /// The manual recording state.
        /// </value>
        public RecordingState ManualRecordingState
        {
            get
            {
                return this.manualRecordingState;
            }

            // Stores any RecordingState value without checks; the three states are independent of
            // one another.
            set
            {
                this.manualRecordingState = value;
            }
        }

        /// <summary>
        /// Gets the continuous recording state.
        /// </summary>
        /// <value>
        /// The continuous recording state.
        /// </value>
        public RecordingState ContinuousRecordingState
        {
            get
            {
                return this.continuousRecordingState;
            }

            set
            {
                this.continuousRecordingState = value;
            }
        }

        /// <summary>
        /// Gets the motion recording state.
        /// </summary>
        /// <value>
        /// The motion recording state.
        /// </value>
        public RecordingState MotionRecordingState
        {
            get
            {
                return this.motionRecordingState;
            }

            set
            {
                this.motionRecordingState = value;
            }
        }
    }
}
