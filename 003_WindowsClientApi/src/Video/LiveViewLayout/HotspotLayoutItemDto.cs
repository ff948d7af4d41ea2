/*
 * Layout item with no values beyond the base item. Constructors forward the frame reference and
 * forced quality, and Clone copies every base value into a new instance.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System.Runtime.Serialization;

  using WindowsClientApi.Streaming.MediaStreaming;

  [DataContract]
  public class HotspotLayoutItemDto : LayoutItemDto
  {
    public HotspotLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
    { }

    public HotspotLayoutItemDto(ViewFrameDto viewFrame, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrame, forcedQuality)
    { }

    public HotspotLayoutItemDto(int viewFrameId, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrameId, forcedQuality)
    { }

    /// <summary>
    /// Public, unlike the grid and group items' parameterless constructors.
    /// </summary>
    public HotspotLayoutItemDto() { }

    public override object Clone()
    {
      return new HotspotLayoutItemDto(this.Id, this.Version, this.ViewFrameId, this.ParentId, this.ViewIsOwned, this.ForcedQuality);
    }
  }
}
