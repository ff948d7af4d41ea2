namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;
    using WindowsClientApi.Services.RuleHandling;

    /// <summary>
    /// Represents a Data Transfer Object for Availability information for a camera's recording from different sources.
    /// </summary>
    [DataContract]
    public class CameraRecordingSettingsDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraRecordingSettingsDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="continuous">The continuous.</param>
        /// <param name="manual">The manual.</param>
        /// <param name="motionDetection">The motion detection.</param>
        public CameraRecordingSettingsDto(int cameraId, RuleDto continuous, RuleDto manual, RuleDto motionDetection)
        {
            // This overload sets the three rules and leaves IsCameraConfigurable at false.
            this.CameraId = cameraId;
            this.Continuous = continuous;
            this.Manual = manual;
            this.MotionDetection = motionDetection;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraRecordingSettingsDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="isCameraConfigurable">The is camera configurable.</param>
        public CameraRecordingSettingsDto(int cameraId, bool isCameraConfigurable)
        {
            // This overload leaves Continuous, Manual and MotionDetection null, so readers of an
            // instance built this way must allow for null rules.
            this.CameraId = cameraId;
            this.IsCameraConfigurable = isCameraConfigurable;
        }

        /// <summary>
        /// Only code inside the class can call this. It gives an instance with every property at
        /// its default: id 0, null rules and false.
        /// </summary>
        private CameraRecordingSettingsDto()
        {
        }

        /// <summary>
        /// Gets or sets the camera id.
        /// </summary>
        /// <value>
        /// The camera id.
        /// </value>
        [DataMember]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets the continuous.
        /// </summary>
        /// <value>
        /// The continuous.
        /// </value>
        [DataMember]
        public RuleDto Continuous { get; set; }

        /// <summary>
        /// Gets or sets the manual.
        /// </summary>
        /// <value>
        /// The manual.
        /// </value>
        [DataMember]
        public RuleDto Manual { get; set; }

        /// <summary>
        /// Gets or sets the motion detection.
        /// </summary>
        /// <value>
        /// The motion detection.
        /// </value>
        [DataMember]
        public RuleDto MotionDetection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is camera configurable.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance is camera configurable; <c>False</c> otherwise.
        /// </value>
        [DataMember]
        public bool IsCameraConfigurable { get; set; }
    }
}
