/*
 * Identifies a local disk storage by display name and root path, with or without a server Guid.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class LocalDiskIdentificationDto : StorageIdentificationDto
  {
    public LocalDiskIdentificationDto(Guid serverId, string displayName, string rootPath)
      : base(serverId, displayName)
    {
      this.RootPath = rootPath;
    }

    /// <summary>
    /// Uses the base constructor that takes no server id.
    /// </summary>
    public LocalDiskIdentificationDto(string displayName, string rootPath)
      : base(displayName)
    {
      this.RootPath = rootPath;
    }

    private LocalDiskIdentificationDto() { }

    [DataMember]
    public string RootPath { get; private set; }
  }
}
