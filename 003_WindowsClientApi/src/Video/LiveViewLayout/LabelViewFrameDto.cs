/*
 * Single view frame for a label; both named constructors grant view and edit access by setting
 * HasAccess and HasEditAccess to true.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{

  using System.Runtime.Serialization;

  [DataContract]
  public class LabelViewFrameDto : SingleViewFrameDto
  {
    public LabelViewFrameDto(int? id, int? version, string name)
      : base(id, version, name)
    {
      this.HasAccess = true;
      this.HasEditAccess = true;
    }

    public LabelViewFrameDto(string name)
      : base(name)
    {
      this.HasAccess = true;
      this.HasEditAccess = true;
    }

    private LabelViewFrameDto() { }

  }
}
