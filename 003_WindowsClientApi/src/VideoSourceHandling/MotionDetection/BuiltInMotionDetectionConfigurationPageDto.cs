/*
 * Configuration-page marker for built-in motion detection. IsConfigurable is always true and is
 * kept out of JSON by JsonIgnore.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public sealed class BuiltInMotionDetectionConfigurationPageDto : IMotionDetectionConfigurationPageDto
    {
        [JsonIgnore]
        public bool IsConfigurable => true;		
    }
}
