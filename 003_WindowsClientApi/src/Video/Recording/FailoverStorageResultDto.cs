namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a Data Transfer Object for Failover Storage Result.
    /// </summary>
    [DataContract]
    public class FailoverStorageResultDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FailoverStorageResultDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="status">The local storage status.</param>
        public FailoverStorageResultDto(int cameraId, LocalStorageStatus status)
        {
            // This class does not derive from Dto. Both properties have public setters, so the
            // values set here can be changed afterwards.
            this.CameraId = cameraId;
            this.Status = status;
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
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The local storage status.
        /// </value>
        [DataMember]
        public LocalStorageStatus Status { get; set; }
    }
}
