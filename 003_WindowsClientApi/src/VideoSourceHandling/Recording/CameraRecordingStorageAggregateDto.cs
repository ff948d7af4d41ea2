using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Holds all camera recording storage values.
    /// </summary>
    [Dto]
    public class CameraRecordingStorageAggregateDto
    {
        /// <summary>
        /// A camera Id to which values with in this profile apply.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets camera recording storages settings associated with this camera & profile
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<CameraRecordingStorageDto> RecordingStorages { get; set; }

        /// <summary>
        /// Camera recording edge storage result.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<EdgeStorageResultDto> EdgeStorageResults { get; set; }

        /// <summary>
        /// Gets or sets values of average bitrate is associated with resolutions
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<AverageBitrateValuesDto> AverageBitrateValues { get; set; }

        /// <summary>
        /// Gets or sets values of storage capacity is associated with camera
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<CameraStorageInfoDto> CameraStorageInfos { get; set; }

        /// <summary>
        /// Gets or sets values of Axis Recorder of camera
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<AxisRecorderSupportedCameraDto> AxisRecorderSupportedCameras { get; set; }

        /// <summary>
        /// Gets or sets the current values of storage capacity. If CameraId is populated, then this contains the camera specific storage capacity, otherwise the Server storage capacity.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<StorageCapacityDto> StorageCapacityInfos { get; set; }
    }
}
