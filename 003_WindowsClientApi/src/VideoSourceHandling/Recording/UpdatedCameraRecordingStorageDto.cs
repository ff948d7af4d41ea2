/*
 * Carries new recording-storage settings for one camera as a DBDto record with a version. The
 * settings cover the target storage, how long recordings are kept, failover and fallback
 * recording, and edge storage download and playback with an optional download schedule.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class UpdatedCameraRecordingStorageDto : DBDto
    {
        /// <summary>
        /// Default constructor used for serialization      
        /// </summary>
        public UpdatedCameraRecordingStorageDto()
        {
        }

        /// <summary>
        /// Sets Version through the inherited property rather than through a DBDto constructor
        /// argument. CameraId, StorageId and the keep time may all be null, and the schedule id is
        /// null when omitted.
        /// </summary>
        public UpdatedCameraRecordingStorageDto(int? cameraId, int? version, int? storageId, TimeSpan? keepTime, bool isFailoverRecordingEnabled, bool isFallbackRecordingEnabled, bool isDownloadEdgeStorageRecordingEnabled, bool isPlaybackEdgeStorageRecordingEnabled, int? edgeStorageDownloadScheduleId = default) 
        {
            this.CameraId = cameraId;
            this.Version = version;
            this.StorageId = storageId;
            this.KeepTime = keepTime;
            this.IsFailoverRecordingEnabled = isFailoverRecordingEnabled;
            this.IsFallbackRecordingEnabled = isFallbackRecordingEnabled;
            this.IsDownloadEdgeStorageRecordingEnabled = isDownloadEdgeStorageRecordingEnabled;
            this.IsPlaybackEdgeStorageRecordingEnabled = isPlaybackEdgeStorageRecordingEnabled;       
            this.EdgeStorageDownloadScheduleId = edgeStorageDownloadScheduleId;
        }

        [JsonInclude]
        public int? CameraId { get; set; }

        [JsonInclude]
        public int? StorageId { get; set; }

        /// <summary>
        /// Nullable, so a null keep time stays distinct from TimeSpan.Zero.
        /// </summary>
        [JsonInclude]
        public TimeSpan? KeepTime { get; set; }

        [JsonInclude]
        public bool IsFailoverRecordingEnabled { get; set; }

        [JsonInclude]
        public bool IsFallbackRecordingEnabled { get; set; }

        [JsonInclude]
        public bool IsDownloadEdgeStorageRecordingEnabled { get; set; }

        [JsonInclude]
        public bool IsPlaybackEdgeStorageRecordingEnabled { get; set; }

        [JsonInclude]
        public int? EdgeStorageDownloadScheduleId { get; set; }
    }
}
