/*
 * Describes a camera's motion detection version setup: an optional camera id, whether VMD2 is
 * installed, and the current version.
 */
namespace WindowsClientApi.Video.MotionDetection
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class VmdVersionConfigurationDto : Dto
  {
    public VmdVersionConfigurationDto(int? cameraId, bool isVmd2Installed, MotionDetectionVersionDto currentVersion)
    {
      CameraId = cameraId;
      IsVmd2Installed = isVmd2Installed;
      CurrentVersion = currentVersion;
    }

    /// <summary>
    /// Nullable, so a configuration can be sent without naming a camera.
    /// </summary>
    [DataMember]
    public int? CameraId { get; set; }

    [DataMember]
    public bool IsVmd2Installed { get; set; }

    [DataMember]
    public MotionDetectionVersionDto CurrentVersion { get; set; }
  }
}
