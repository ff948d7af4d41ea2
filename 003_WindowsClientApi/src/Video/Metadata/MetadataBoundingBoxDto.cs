/*
 * Carries one object's box as four double edges plus its id, all set in the constructor and
 * written afterwards only by the serializer through the private setters.
 */
namespace WindowsClientApi.Video.Metadata
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MetadataBoundingBoxDto : Dto
  {
    /// <summary>
    /// Parameters arrive top, left, bottom, right; since all are doubles, a swapped argument order
    /// compiles without warning.
    /// </summary>
    public MetadataBoundingBoxDto(int objectId, double top, double left, double bottom, double right)
    {
      ObjectId = objectId;
      Top = top;
      Bottom = bottom;
      Left = left;
      Right = right;
    }

    [DataMember]
    public int ObjectId { get; private set; }

    [DataMember]
    public double Top { get; private set; }

    [DataMember]
    public double Bottom { get; private set; }

    [DataMember]
    public double Left { get; private set; }

    [DataMember]
    public double Right { get; private set; }
  }
}
