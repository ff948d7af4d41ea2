/*
 * Configuration-page marker for motion detection that offers no configuration. IsConfigurable is
 * always false and is not serialized.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public sealed class NotSupportedMotionConfigurationPageDto : IMotionDetectionConfigurationPageDto
    {
        [JsonIgnore]
        public bool IsConfigurable => false;
    }
}
