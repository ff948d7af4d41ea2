/*
 * Camera id, sequence id and media type bytes, all settable, with no constructor logic.
 */
namespace WindowsClientApi.Video.RecordingSnapshot
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class DecoderInitInfoDto : Dto
  {
    [DataMember]
    public int CameraId { get; set; }

    [DataMember]
    public IReadOnlyList<byte> MediaTypeData { get; set; }

    [DataMember]
    public int SequenceId { get; set; }
  }
}
