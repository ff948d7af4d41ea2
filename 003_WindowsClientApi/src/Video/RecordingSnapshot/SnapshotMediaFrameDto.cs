/*
 * Snapshot payload with a camera id, a list of frames and media type bytes, the same id and type
 * data that DecoderInitInfoDto holds.
 */
namespace WindowsClientApi.Video.RecordingSnapshot
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class SnapshotMediaFrameDto : Dto
  {
    [DataMember]
    public int CameraId { get; set; }

    [DataMember]
    public IList<MediaFrameDto> MediaFrames { get; set; }

    [DataMember]
    public IReadOnlyList<byte> MediaTypeData { get; set; }
  }
}
