/*
 * One media frame: format code, sync-point and pre-roll flags, a timestamp and the raw bytes.
 */
namespace WindowsClientApi.Video.RecordingSnapshot
{
  using System;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;

  [DataContract]
  public class MediaFrameDto : Dto
  {
    [DataMember]
    public int MajorFormat { get; set; }

    [DataMember]
    public bool IsSyncPoint { get; set; }

    [DataMember]
    public bool PreRoll { get; set; }

    [DataMember]
    public DateTime DateTime { get; set; }

    /// <summary>
    /// The array is stored by reference, so whoever holds it can change its contents after
    /// assignment.
    /// </summary>
    [DataMember]
    public byte[] Data { get; set; }
  }
}
