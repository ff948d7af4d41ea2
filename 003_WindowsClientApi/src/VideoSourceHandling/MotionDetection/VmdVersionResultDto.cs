/*
 * Reports the active VMD version and the highest supported one, both as
 * VideoMotionDetectionVersionDto. Unlike its neighbours, it doesn't derive from Dto.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public class VmdVersionResultDto
    {
        public VmdVersionResultDto(VideoMotionDetectionVersionDto activeVersion, VideoMotionDetectionVersionDto highestSupportedVersion)
        {
            ActiveVersion = activeVersion;
            HighestSupportedVersion = highestSupportedVersion;
        }

        /// <summary>
        /// Leaves both versions null, for deserialization.
        /// </summary>
        public VmdVersionResultDto()
        {
        }

        [JsonInclude]
        public VideoMotionDetectionVersionDto ActiveVersion { get; set; }

        [JsonInclude]
        public VideoMotionDetectionVersionDto HighestSupportedVersion { get; set; }
	}
}
