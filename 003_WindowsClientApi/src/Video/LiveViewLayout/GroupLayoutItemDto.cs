/*
 * Layout item that adds only a LayoutIndex to the base item. Its constructors mirror the grid
 * item's without placement values, and Clone copies the item through the full constructor.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System.Runtime.Serialization;

  using WindowsClientApi.Streaming.MediaStreaming;

  [DataContract]
  public class GroupLayoutItemDto : LayoutItemDto
  {
    public GroupLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
    {
      this.LayoutIndex = layoutIndex;
    }

    public GroupLayoutItemDto(ViewFrameDto viewFrame, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrame, forcedQuality)
    {
      this.LayoutIndex = layoutIndex;
    }

    public GroupLayoutItemDto(int viewFrameId, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrameId, forcedQuality)
    {
      this.LayoutIndex = layoutIndex;
    }

    /// <summary>
    /// No frame reference; forced quality keeps the base default.
    /// </summary>
    public GroupLayoutItemDto(int layoutIndex) { this.LayoutIndex = layoutIndex; }

    private GroupLayoutItemDto() { }

    /// <summary>
    /// The copy carries the same Id, Version, ViewFrameId and ParentId as the original.
    /// </summary>
    public override object Clone()
    {
      return new GroupLayoutItemDto(this.Id, this.Version, this.ViewFrameId, this.ParentId, this.ViewIsOwned, this.LayoutIndex, this.ForcedQuality);
    }
  }
}
