using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Camera storage data.
    /// </summary>
    [DtoAttribute]
    public class CameraStorageInfoDto : Dto
    {

        /// <summary>
        /// Null timestamp or size means no value was supplied. The ulong size can never be
        /// negative.
        /// </summary>
        public CameraStorageInfoDto(int cameraId, DateTime? oldestRecordingTimestamp, ulong? recordingsSize)
        {
            CameraId = cameraId;
            OldestRecordingTimestamp = oldestRecordingTimestamp;
            RecordingsSize = recordingsSize;
        }

        /// <summary>
        /// Used by deserialization; CameraId reads 0 until set.
        /// </summary>
        public CameraStorageInfoDto()
        {
        }

        /// <summary>
        /// Gets or sets Id of the camera.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets a timestamp of the oldest recording.
        /// </summary>
        [JsonInclude]
        public DateTime? OldestRecordingTimestamp { get; set; }

        /// <summary>
        /// Gets or sets recordings size for a given camera.
        /// </summary>
        [JsonInclude]
        public ulong? RecordingsSize { get; set; }
    }
}
