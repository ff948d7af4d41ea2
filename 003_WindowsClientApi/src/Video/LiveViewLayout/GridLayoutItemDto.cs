/*
 * Layout item that places a view frame in a grid, storing column, row, width and height alongside
 * the base item's data and a LayoutIndex. The four constructors differ only in how the view frame
 * is referenced: by full stored identifiers, by frame object, by frame id, or not at all. Clone
 * rebuilds the item through the full constructor.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System.Runtime.Serialization;
  using WindowsClientApi.Streaming.MediaStreaming;

  [DataContract]
  public class GridLayoutItemDto : LayoutItemDto
  {
    /// <summary>
    /// Full form used by Clone, restoring id, version, frame id, parent and ownership exactly.
    /// </summary>
    public GridLayoutItemDto(int? id, int? version, int? viewFrameId, int parentId, bool viewIsOwned, int column, int row, int width, int height, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(id, version, viewFrameId, parentId, viewIsOwned, forcedQuality)
    {
      this.Column = column;
      this.Row = row;
      this.Width = width;
      this.Height = height;
      this.LayoutIndex = layoutIndex;
    }

    /// <summary>
    /// Which base values are taken from the frame object is left to the base constructor.
    /// </summary>
    public GridLayoutItemDto(ViewFrameDto viewFrame, int column, int row, int width, int height, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrame, forcedQuality)
    {
      this.Column = column;
      this.Row = row;
      this.Width = width;
      this.Height = height;
      this.LayoutIndex = layoutIndex;
    }

    /// <summary>
    /// References an existing frame only by its id.
    /// </summary>
    public GridLayoutItemDto(int viewFrameId, int column, int row, int width, int height, int layoutIndex, QualityLevel forcedQuality = QualityLevel.Undefined)
      : base(viewFrameId, forcedQuality)
    {
      this.Column = column;
      this.Row = row;
      this.Width = width;
      this.Height = height;
      this.LayoutIndex = layoutIndex;
    }

    /// <summary>
    /// No frame reference; only grid placement and LayoutIndex are set, and forced quality keeps
    /// whatever the base default is.
    /// </summary>
    public GridLayoutItemDto(int column, int row, int width, int height, int layoutIndex)
    {
      this.Column = column;
      this.Row = row;
      this.Width = width;
      this.Height = height;
      this.LayoutIndex = layoutIndex;
    }

    private GridLayoutItemDto() { }

    [DataMember]
    public int Column { get; set; }

    [DataMember]
    public int Row { get; set; }

    [DataMember]
    public int Width { get; set; }

    [DataMember]
    public int Height { get; set; }

    /// <summary>
    /// The copy carries the same Id, Version and ViewFrameId as the original; only the frame id is
    /// copied, never the frame itself.
    /// </summary>
    public override object Clone()
    {
      return new GridLayoutItemDto(this.Id, this.Version, this.ViewFrameId, this.ParentId, this.ViewIsOwned, this.Column, this.Row, this.Width, this.Height, this.LayoutIndex, this.ForcedQuality);
    }
  }
}
