/*
 * Holds four integer thresholds and three switches whose names pair with the short-lived, small
 * and swaying object settings. Every value is set by the constructor and can still be changed
 * through public setters. It does not derive from Dto.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class Vmd4SpecificConfigurationDto
  {
    /// <summary>
    /// The four int parameters share one type, so passing height and width in the wrong order
    /// compiles silently; the same holds for the three bools.
    /// </summary>
    public Vmd4SpecificConfigurationDto(int shortLivedObjectsTime, int smallObjectsHeight, int smallObjectsWidth, int swayingObjectsDistance,
      bool shortLivedObjectsFilterEnabled, bool smallObjectsFilterEnabled, bool swayingObjectsFilterEnabled)
    {
      ShortLivedObjectsTime = shortLivedObjectsTime;
      SmallObjectsHeight = smallObjectsHeight;
      SmallObjectsWidth = smallObjectsWidth;
      SwayingObjectsDistance = swayingObjectsDistance;
      ShortLivedObjectsFilterEnabled = shortLivedObjectsFilterEnabled;
      SmallObjectsFilterEnabled = smallObjectsFilterEnabled;
      SwayingObjectsFilterEnabled = swayingObjectsFilterEnabled;
    }

    [DataMember]
    public int ShortLivedObjectsTime { get; set; }

    [DataMember]
    public int SmallObjectsHeight { get; set; }

    [DataMember]
    public int SmallObjectsWidth { get; set; }

    [DataMember]
    public int SwayingObjectsDistance { get; set; }

    [DataMember]
    public bool ShortLivedObjectsFilterEnabled { get; set; }

    [DataMember]
    public bool SmallObjectsFilterEnabled { get; set; }

    [DataMember]
    public bool SwayingObjectsFilterEnabled { get; set; }
  }
}
