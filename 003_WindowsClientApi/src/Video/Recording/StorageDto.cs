/*
 * Abstract base for storage records that adds a recording status, fixed once built, to the id and
 * version from DBDto.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public abstract class StorageDto : DBDto
  {
    protected StorageDto(int? id, int? version, RecordingDiskStatus status)
      : base(id, version)
    {
      this.Status = status;
    }

    /// <summary>
    /// Without a status argument, Status keeps the enum's default value.
    /// </summary>
    protected StorageDto() : base(null, null) { }

    [DataMember]
    public RecordingDiskStatus Status { get; private set; }
  }
}
