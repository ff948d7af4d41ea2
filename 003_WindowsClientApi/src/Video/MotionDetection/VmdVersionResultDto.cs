/*
 * Pairs the active motion detection version with the highest supported one; nothing here checks
 * how the two relate.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;

  [DataContract]
  public class VmdVersionResultDto
  {
    public VmdVersionResultDto(MotionDetectionVersionDto activeVersion, MotionDetectionVersionDto highestSupportedVersion)
    {
      ActiveVersion = activeVersion;
      HighestSupportedVersion = highestSupportedVersion;
    }

    [DataMember]
    public MotionDetectionVersionDto ActiveVersion { get; set; }

    [DataMember]
    public MotionDetectionVersionDto HighestSupportedVersion { get; set; }
  }
}
