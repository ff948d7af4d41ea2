using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Camera Recording storage dto.
    /// </summary>
    [DtoAttribute]
    public class CameraRecordingStorageDto : DBDto
    {
        /// <summary>
        /// Version is not declared here, so it is a member inherited through DBDto.
        /// </summary>
        public CameraRecordingStorageDto(int? cameraId, 
                                         int? version, 
                                         int? storageId, 
                                         TimeSpan? keepTime, 
                                         bool hasFailoverRecording, 
                                         bool isFailoverRecordingEnabled, 
                                         bool isFallbackRecordingEnabled,
                                         bool isDownloadEdgeStorageRecordingEnabled,
                                         int edgeStorageDownloadScheduleId,
                                         bool isPlaybackEdgeStorageRecordingEnabled,
                                         bool isStorageAxisRecorder)
        {
            // The nullable ids and KeepTime let a value be absent rather than zero.
            // EdgeStorageDownloadScheduleId is a plain int and reads 0 when never set.
            CameraId = cameraId;
            Version = version;
            StorageId = storageId;
            KeepTime = keepTime;
            HasFailoverRecording = hasFailoverRecording;
            IsFailoverRecordingEnabled = isFailoverRecordingEnabled;
            IsFallbackRecordingEnabled = isFallbackRecordingEnabled;
            IsDownloadEdgeStorageRecordingEnabled = isDownloadEdgeStorageRecordingEnabled;
            EdgeStorageDownloadScheduleId = edgeStorageDownloadScheduleId;
            IsPlaybackEdgeStorageRecordingEnabled = isPlaybackEdgeStorageRecordingEnabled;
            IsStorageAxisRecorder = isStorageAxisRecorder;
        }

        /// <summary>
        /// Used by deserialization. Every bool starts false and EdgeStorageDownloadScheduleId
        /// starts 0.
        /// </summary>
        public CameraRecordingStorageDto()
        {
        }

        /// <summary>
        /// Unique identifier of the camera.
        /// </summary>
        [JsonInclude]
        public int? CameraId { get; set; }

        /// <summary>
        /// Storage Id associated with the camera.
        /// </summary>
        [JsonInclude]
        public int? StorageId { get; set; }

        /// <summary>
        /// Keep Time in days for camera.
        /// </summary>
        [JsonInclude]
        public TimeSpan? KeepTime { get; set; }

        /// <summary>
        /// True is Failover storage is configured for the camera.
        /// </summary>
        [JsonInclude]
        public bool HasFailoverRecording { get; set; }

        /// <summary>
        /// Whether failover recording is enabled for camera.
        /// </summary>
        [JsonInclude]
        public bool IsFailoverRecordingEnabled { get; set; }

        /// <summary>
        /// Whether fallback recording is enabled for camera.
        /// </summary>
        [JsonInclude]
        public bool IsFallbackRecordingEnabled { get; set; }

        /// <summary>
        /// Whether edge storage is enabled for camera.
        /// </summary>
        [JsonInclude]
        public bool IsDownloadEdgeStorageRecordingEnabled { get; set; }

        /// <summary>
        /// Recording Download Schedule Identifier
        /// </summary>
        [JsonInclude]
        public int EdgeStorageDownloadScheduleId { get; set; }

        /// <summary>
        /// Whether Playback Edge Storage Playback Is Enabled For Camera
        /// </summary>
        [JsonInclude]
        public bool IsPlaybackEdgeStorageRecordingEnabled { get; set; }

        /// <summary>
        /// Whether Axis Recorder storage is enabled for camera
        /// </summary>
        [JsonInclude]
        public bool IsStorageAxisRecorder { get; set; }
    }
}
