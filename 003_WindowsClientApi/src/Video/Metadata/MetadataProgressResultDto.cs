/*
 * Reports a camera's progress value; unlike its sibling types, both properties have public
 * setters, so values can change after construction.
 */
namespace WindowsClientApi.Video.Metadata
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MetadataProgressResultDto : Dto
  {
    public MetadataProgressResultDto(
      int cameraId,
      double progress)
    {
      CameraId = cameraId;
      Progress = progress;
    }

    [DataMember]
    public int CameraId { get; set; }

    [DataMember]
    public double Progress { get; set; }
  }
}
