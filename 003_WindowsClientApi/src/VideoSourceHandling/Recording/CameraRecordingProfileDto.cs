using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.MotionDetection;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// DTO for getting and setting camera recording profile
    /// </summary>
    [DtoAttribute]
    public class CameraRecordingProfileDto
    {
        /// <summary>
        /// A camera Id to which values with in this profile apply.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets camera recording settings associated with this camera & profile
        /// </summary>
        [JsonInclude]
        public CameraRecordingSettingsDto Settings { get; set; }

        /// <summary>
        /// Gets or sets camera recording storages settings associated with this camera & profile
        /// </summary>
        [JsonInclude]
        public CameraRecordingStorageDto Storage { get; set; }
         /// <summary>
         /// Gets or sets camera recording motion detection type associted with this camera & profile
         /// </summary>
        [JsonInclude]
        public MotionDetectionVersionDto MotionDetectionType { get; set; }

        /// <summary>
        /// Gets or sets camera Media streaming profiles associted with this camera & profile
        /// </summary>
        [JsonInclude]
        public MediaProfileConfigurationsDto MediaProfiles  { get; set; }

        /// <summary>
        /// Gets or sets camera Media streaming bitrate associted with this camera & profile
        /// </summary>
        [JsonInclude]
        public AverageBitrateDto AverageBitrate { get; set; }

        /// <summary>
        /// Not serialized, so it is always computed on the receiving side from the five payload
        /// fields.
        /// </summary>
        [JsonIgnore]
        public bool IsFailedData 
        {
            get 

            {
                // True exactly when every payload field matches GetDefaultRecordingProfile;
                // CameraId is ignored. A default profile therefore reports failed data, so keep
                // this check and that factory in step.
                return Settings == null && Storage == null && MotionDetectionType == MotionDetectionVersionDto.None && AverageBitrate==null && MediaProfiles == null;
            }
        }
        /// <summary>
        /// Builds the empty profile returned for a camera. Its null and None values are the ones
        /// IsFailedData treats as failed.
        /// </summary>
        public static CameraRecordingProfileDto GetDefaultRecordingProfile(int cameraId)
        {
            return new CameraRecordingProfileDto()
                    {   CameraId = cameraId, 
                        Settings = null,
                        Storage = null,
                        MotionDetectionType = MotionDetectionVersionDto.None,
                        MediaProfiles = null,
                        AverageBitrate=null
                    };
                
        }
    }
}
