/*
 * Names a camera by an optional id, records whether Vmd2 is installed, and gives the current
 * VideoMotionDetectionVersionDto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public class VmdVersionConfigurationDto : Dto
    {
        public VmdVersionConfigurationDto(int? cameraId, bool isVmd2Installed, VideoMotionDetectionVersionDto currentVersion)
        {
            CameraId = cameraId;
            IsVmd2Installed = isVmd2Installed;
            CurrentVersion = currentVersion;
        }

        public VmdVersionConfigurationDto()
        {
        }

        /// <summary>
        /// Nullable, so the payload may carry no camera id at all.
        /// </summary>
        [JsonInclude]
        public int? CameraId { get; set; }

        [JsonInclude]
        public bool IsVmd2Installed { get; set; }

        [JsonInclude]
        public VideoMotionDetectionVersionDto CurrentVersion { get; set; }
	}
}
