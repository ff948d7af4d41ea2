/*
 * Configuration page for external motion detection. It holds an optional UrlSubPath that is
 * serialized, while the constant IsConfigurable true is left out.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public sealed class ExternalMotionDetectionConfigurationPageDto : IMotionDetectionConfigurationPageDto
    {
        [JsonInclude]
        public Uri? UrlSubPath { get; set; }
		
        [JsonIgnore]
        public bool IsConfigurable => true;
    }
}
