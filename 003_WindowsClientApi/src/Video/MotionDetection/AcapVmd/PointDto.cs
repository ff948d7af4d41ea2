/*
 * A two-coordinate point whose backing fields, not its properties, are the data members, so the
 * serialized names are x and y.
 */
namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class PointDto : Dto
  {
    [DataMember]
    private double x;

    [DataMember]
    private double y;

    public PointDto(double x, double y)
    {
      this.x = x;
      this.y = y;
    }

    /// <summary>
    /// Reads and writes the same field the serializer fills, so both paths see one value.
    /// </summary>
    public double X
    {
      get
      {
        return this.x;
      }
      set
      {
        this.x = value;
      }
    }

    public double Y
    {
      get
      {
        return this.y;
      }
      set
      {
        this.y = value;
      }
    }
  }
}
