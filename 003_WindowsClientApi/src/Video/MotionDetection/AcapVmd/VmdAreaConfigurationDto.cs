/*
 * Describes a motion area as one include polygon plus any number of exclude polygons, each polygon
 * a list of points.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class VmdAreaConfigurationDto
  {
    public VmdAreaConfigurationDto(VmdAreaDto includeArea, IList<VmdAreaDto> excludeAreas)
    {
      IncludeArea = includeArea;
      // Both lists are kept by reference; nothing checks for null, empty lists or too few points.
      ExcludeAreas = excludeAreas;
    }

    [DataMember]
    public VmdAreaDto IncludeArea { get; set; }

    [DataMember]
    public IList<VmdAreaDto> ExcludeAreas { get; set; }
  }

  [DataContract]
  public class VmdAreaDto
  {
    public VmdAreaDto(IList<PointDto> points)
    {
      Points = points;
    }

    [DataMember]
    public IList<PointDto> Points { get; set; }
  }
}
