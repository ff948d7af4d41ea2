/*
 * Serializable single view frame that points at one auxiliary device by its numeric id and the
 * Guid of the server holding it.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class AuxDeviceViewFrameDto : SingleViewFrameDto
  {
    public AuxDeviceViewFrameDto(int? id, int? version, string name)
      : base(id, version, name)
    { }

    /// <summary>
    /// A frame built from a name alone passes null id and null version on to the full constructor.
    /// </summary>
    public AuxDeviceViewFrameDto(string name)
      : this(null, null, name)
    { }

    private AuxDeviceViewFrameDto() { }

    [DataMember]
    public int DeviceId { get; set; }

    [DataMember]
    public Guid DeviceServerId { get; set; }
  }
}
