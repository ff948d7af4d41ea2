namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Data Transfer Object for the camera storage info.
    /// </summary>
    [DataContract]
    public class CameraStorageInfoDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraStorageInfoDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="oldestRecordingTimestamp">The oldest recording timestamp.</param>
        /// <param name="recordingsSize">Size of the recordings.</param>
        public CameraStorageInfoDto(int cameraId, DateTime? oldestRecordingTimestamp, ulong? recordingsSize)
        {
            // No serverId is passed, so the Dto base is built without one. Null timestamp and size
            // stay null, so a missing size can be told apart from a size of 0. A ulong size cannot
            // be negative.
            this.CameraId = cameraId;
            this.OldestRecordingTimestamp = oldestRecordingTimestamp;
            this.RecordingsSize = recordingsSize;
        }

        /// <summary>
        /// Gets the camera id.
        /// </summary>
        /// <value>
        /// The camera id.
        /// </value>
        [DataMember]
        public int CameraId { get; }

        /// <summary>
        /// Gets the oldest recording timestamp.
        /// </summary>
        /// <value>
        /// The oldest recording timestamp.
        /// </value>
        [DataMember]
        public DateTime? OldestRecordingTimestamp { get; }

        /// <summary>
        /// Gets the size of the recordings.
        /// </summary>
        /// <value>
        /// The size of the recordings.
        /// </value>
        [DataMember]
        public ulong? RecordingsSize { get; }
    }
}
