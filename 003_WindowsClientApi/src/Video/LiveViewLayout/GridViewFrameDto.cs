/*
 * Container frame for a grid that adds a total width and height to the layout items inherited from
 * the container base. The data members are the private fields, so serialization reads and writes
 * the fields rather than the properties.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System.Runtime.Serialization;
  [DataContract]
  public class GridViewFrameDto : ContainerViewFrameDto
  {
    /// <summary>
    /// Both totals are stored exactly as passed, with no range checks.
    /// </summary>
    [DataMember]
    private int totalWidth;

    [DataMember]
    private int totalHeight;

    public GridViewFrameDto(int? id, int? version, string name, int totalWidth, int totalHeight)
      : base(id, version, name)
    {
      this.totalWidth = totalWidth;
      this.totalHeight = totalHeight;
    }

    public GridViewFrameDto(string name, int totalWidth, int totalHeight)
      : base(name)
    {
      this.totalWidth = totalWidth;
      this.totalHeight = totalHeight;
    }

    private GridViewFrameDto() { }

    public int TotalWidth
    {
      get { return this.totalWidth; }
      set { this.totalWidth = value; }
    }

    public int TotalHeight
    {
      get { return this.totalHeight; }
      set { this.totalHeight = value; }
    }
  }
}
