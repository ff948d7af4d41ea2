using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Camera Recording Storage Profile.
    /// </summary>
    [DtoAttribute]
    public class CameraRecordingStorageProfileDto
    {
        /// <summary>
        /// A camera identifier
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets camera recording storage settings associated with this camera.
        /// </summary>
        [JsonInclude]
        public CameraRecordingStorageDto Storage { get; set; }

        /// <summary>
        /// Gets or sets the average bitrate.
        /// </summary>
        [JsonInclude]
        public AverageBitrateValuesDto AverageBitrate { get; set; }

        /// <summary>
        /// Gets or sets the storage capacity info
        /// </summary>
        [JsonInclude]
        public CameraStorageInfoDto CameraStorageInfo { get; set; }

        /// <summary>
        /// Gets or sets Axis recorder supported camera info
        /// </summary>
        [JsonInclude]
        public AxisRecorderSupportedCameraDto AxisRecorderSupportedCamera { get; set; }

        /// <summary>
        /// Camera recording edge storage result.
        /// </summary>
        [JsonInclude]
        public EdgeStorageResultDto EdgeStorageResult { get; set; }
    }
}
