/*
 * Container frame that adds nothing to the inherited layout item list; it is listed as a known
 * type on the container base.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System.Runtime.Serialization;

  [DataContract]
  public class HotspotViewFrameDto : ContainerViewFrameDto
  {
    public HotspotViewFrameDto(int? id, int? version, string name)
      : base(id, version, name)
    { }

    public HotspotViewFrameDto(string name)
      : base(name)
    { }

    private HotspotViewFrameDto() { }
  }
}
