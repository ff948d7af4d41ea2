/*
 * Page type for unsupported motion configuration; IsConfigurable is always false and not
 * serialized.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;

  [DataContract]
  public sealed class NotSupportedMotionConfigurationPageDto : IMotionDetectionConfigurationPageDto
  {
    public bool IsConfigurable => false;
  }
}
