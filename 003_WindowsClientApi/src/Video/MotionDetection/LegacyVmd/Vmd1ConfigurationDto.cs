/*
 * Collects legacy motion windows in a list that starts empty; the setter is private, so the list
 * is filled rather than replaced.
 */
namespace WindowsClientApi.Video.MotionDetection.LegacyVmd
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class Vmd1ConfigurationDto : Dto
  {
    public Vmd1ConfigurationDto()
    {
      MotionDetectionWindows = new List<MotionDetectionWindowDto>();
    }

    [DataMember]
    public IList<MotionDetectionWindowDto> MotionDetectionWindows { get; private set; }

    public void AddMotionDetectionWindow(MotionDetectionWindowDto motionDetectionWindow)
    {
      // Appends as given, with no null or duplicate check; call order becomes list order.
      MotionDetectionWindows.Add(motionDetectionWindow);
    }
  }
}
