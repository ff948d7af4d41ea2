/*
 * Built-in page type; IsConfigurable is not a data member, so the type itself carries it.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;

  [DataContract]
  public sealed class BuiltInMotionDetectionConfigurationPageDto : IMotionDetectionConfigurationPageDto
  {
    public bool IsConfigurable => true;
  }
}
