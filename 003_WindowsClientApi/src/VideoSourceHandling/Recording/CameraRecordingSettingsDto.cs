using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// DTO describing recording settings associated with a camera.
    /// </summary>
    [DtoAttribute]
    public class CameraRecordingSettingsDto : Dto
    {

        /// <summary>
        /// Leaves IsCameraConfigurable false.
        /// </summary>
        public CameraRecordingSettingsDto(int cameraId, RuleDto continuous, RuleDto manual, RuleDto motionDetection, RuleDto objectDetection)
        {
            CameraId = cameraId;
            Continuous = continuous;
            Manual = manual;
            MotionDetection = motionDetection;
            ObjectDetection = objectDetection;
        }

        /// <summary>
        /// Leaves all four rules null, carrying only whether the camera can be configured.
        /// </summary>
        public CameraRecordingSettingsDto(int cameraId, bool isCameraConfigurable)
        {
            CameraId = cameraId;
            IsCameraConfigurable = isCameraConfigurable;
        }

        /// <summary>
        /// System.Text.Json uses this public parameterless constructor when there is no
        /// JsonConstructor attribute.
        /// </summary>
        public CameraRecordingSettingsDto()
        {
        }

        /// <summary>
        /// Service generated unique identifier of the camera.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Continuous recording.
        /// </summary>
        [JsonInclude]
        public RuleDto Continuous { get; set; }

        /// <summary>
        /// Manual
        /// </summary>
        [JsonInclude]
        public RuleDto Manual { get; set; }

        /// <summary>
        /// Motion detection
        /// </summary>
        [JsonInclude]
        public RuleDto MotionDetection { get; set; }

        /// <summary>
        /// Object detection
        /// </summary>
        [JsonInclude]
        public RuleDto ObjectDetection { get; set; }

        [JsonInclude]
        public bool IsCameraConfigurable { get; set; }
    }
}
