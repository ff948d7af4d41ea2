/*
 * Pairs a camera id with the points that outline its detection area, so both travel together in
 * one data contract message.
 */
namespace WindowsClientApi.Video.Metadata
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;
  using WindowsClientApi.Video.MotionDetection.AcapVmd;

  [DataContract]
  public class CameraDetectionAreaDto : Dto
  {
    public CameraDetectionAreaDto(int cameraId, IReadOnlyList<PointDto> detectionArea)
    {
      CameraId = cameraId;
      // The list is kept by reference, not copied, so later changes to a mutable list behind it
      // show through here.
      DetectionArea = detectionArea;
    }

    [DataMember]
    public int CameraId { get; private set; }

    [DataMember]
    public IReadOnlyList<PointDto> DetectionArea { get; private set; }
  }
}
