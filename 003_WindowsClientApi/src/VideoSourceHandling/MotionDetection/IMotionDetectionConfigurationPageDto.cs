using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// Basic interface for Configuration Pages for Motion Detection
/// </summary>
[JsonDerivedType(typeof(BuiltInMotionDetectionConfigurationPageDto), 0)]
[JsonDerivedType(typeof(ExternalMotionDetectionConfigurationPageDto), 1)]
[JsonDerivedType(typeof(NotSupportedMotionConfigurationPageDto), 2)]
public interface IMotionDetectionConfigurationPageDto
{
    /// <summary>
    /// Indicator if configuration is possible
    /// </summary>
    [JsonIgnore]
    bool IsConfigurable { get; }
}
