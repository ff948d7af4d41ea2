namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Represents a Data Transfer Object for a camera's local storage.
    /// </summary>
    [DataContract]
    public class CameraRecordingStorageDto : DBDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraRecordingStorageDto"/> class.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="version">The version.</param>
        /// <param name="storageId">The local storage id.</param>
        /// <param name="keepTime">The keep time in minutes.</param>
        /// <param name="hasFailoverRecording">The has failover recording.</param>
        /// <param name="isFailoverRecordingEnabled">The is failover recording enabled.</param>
        /// <param name="isFallbackRecordingEnabled">The is fallback recording enabled.</param>
        /// <param name="isStorageAxisRecorder">The is storage axis recorder.</param>
        public CameraRecordingStorageDto(int? cameraId, int? version, int? storageId, TimeSpan? keepTime, bool hasFailoverRecording, bool isFailoverRecordingEnabled, bool isFallbackRecordingEnabled, bool isStorageAxisRecorder)
        {
            // Nullable values pass through unchecked, so null stays null. KeepTime is a TimeSpan,
            // which carries its own unit, and nothing is converted here. Version is not declared
            // in this class; it belongs to the DBDto base.
            this.CameraId = cameraId;
            this.Version = version;
            this.StorageId = storageId;
            this.KeepTime = keepTime;
            // HasFailoverRecording and IsFailoverRecordingEnabled are stored as two independent
            // flags, and nothing here makes one depend on the other.
            this.HasFailoverRecording = hasFailoverRecording;
            this.IsFailoverRecordingEnabled = isFailoverRecordingEnabled;
            this.IsFallbackRecordingEnabled = isFallbackRecordingEnabled;
            // IsStorageAxisRecorder is get-only, so this constructor is the only code that sets
            // it. Unlike the other flags, callers cannot change it later.
            this.IsStorageAxisRecorder = isStorageAxisRecorder;
        }

        /// <summary>
        /// Gets the id of the camera which this storage is assigned to.
        /// </summary>
        /// <value>
        /// The camera id.
        /// </value>
        [DataMember]
        public int? CameraId { get; set; }

        /// <summary>
        /// Gets the unique id for the storage configuration.
        /// </summary>
        /// <value>
        /// The local storage id.
        /// </value>
        [DataMember]
        public int? StorageId { get; set; }

        /// <summary>
        /// Gets the keep time of this storage.
        /// </summary>
        /// <value>
        /// The keep time.
        /// </value>
        [DataMember]
        public TimeSpan? KeepTime { get; set; }

        /// <summary>
        /// Gets a value indicating if this storage has failover recording enabled.
        /// </summary>
        /// <value>
        /// The value is true if failover recording is enabled, false if disabled.
        /// </value>
        [DataMember]
        public bool HasFailoverRecording { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is failover recording enabled.
        /// </summary>
        /// <value>
        /// The value is true if failover recording is enabled, false if disabled.
        /// </value>
        [DataMember]
        public bool IsFailoverRecordingEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is fallback recording enabled.
        /// </summary>
        /// <value>
        /// The value is true if fallback recording is enabled, false if disabled.
        /// </value>
        [DataMember]
        public bool IsFallbackRecordingEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is storage axis recorder.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance is storage axis recorder; <c>False</c> otherwise.
        /// </value>
        [DataMember]
        public bool IsStorageAxisRecorder { get; }
    }
}
