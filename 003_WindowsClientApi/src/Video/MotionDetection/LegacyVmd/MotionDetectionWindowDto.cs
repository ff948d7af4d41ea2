/*
 * One rectangular motion window with its tuning values and an optional group, all public and
 * settable.
 */
namespace WindowsClientApi.Video.MotionDetection.LegacyVmd
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MotionDetectionWindowDto : Dto
  {
    /// <summary>
    /// Leaves every property at its default: Name and Group null, numbers zero, IsExclude false.
    /// </summary>
    public MotionDetectionWindowDto()
    {
    }

    /// <summary>
    /// Argument order is x, y, height, width; height comes before width, and all four are doubles,
    /// so a swap is not caught.
    /// </summary>
    public MotionDetectionWindowDto(string name, bool isExclude, int objectSize, int history, int sensitivity, double x, double y, double height, double width, int? group)
    {
      Name = name;
      IsExclude = isExclude;
      ObjectSize = objectSize;
      History = history;
      Sensitivity = sensitivity;
      X = x;
      Y = y;
      Height = height;
      Width = width;
      Group = group;
    }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public bool IsExclude { get; set; }

    [DataMember]
    public int ObjectSize { get; set; }

    [DataMember]
    public int History { get; set; }

    [DataMember]
    public int Sensitivity { get; set; }

    [DataMember]
    public double X { get; set; }

    [DataMember]
    public double Y { get; set; }

    [DataMember]
    public double Height { get; set; }

    [DataMember]
    public double Width { get; set; }

    /// <summary>
    /// Nullable, so a window may carry no group value at all.
    /// </summary>
    [DataMember]
    public int? Group { get; set; }
  }
}
