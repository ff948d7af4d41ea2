/*
 * Serializable single view frame for one camera, identified by its numeric id together with its
 * server Guid, plus a flag marking frames the viewer has no access to.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class CameraViewFrameDto : SingleViewFrameDto
  {
    public CameraViewFrameDto(int? id, int? version, string name)
      : base(id, version, name) { }

    public CameraViewFrameDto(string name)
      : base(name) { }

    private CameraViewFrameDto() { }


    [DataMember]
    public int CameraId { get; set; }

    [DataMember]
    public Guid CameraServerId { get; set; }

    /// <summary>
    /// Stays false unless the sender sets it.
    /// </summary>
    [DataMember]
    public bool HasNoAccess { get; set; }


  }
}
