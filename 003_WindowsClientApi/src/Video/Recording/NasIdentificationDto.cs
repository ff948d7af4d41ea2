/*
 * Identifies a network share storage by display name and root path, with or without a server Guid.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class NasIdentificationDto : StorageIdentificationDto
  {
    public NasIdentificationDto(Guid serverId, string displayName, string rootPath)
      : base(serverId, displayName)
    {
      this.RootPath = rootPath;
    }

    /// <summary>
    /// Uses the base constructor that takes no server id.
    /// </summary>
    public NasIdentificationDto(string displayName, string rootPath)
      : base(displayName)
    {
      this.RootPath = rootPath;
    }

    private NasIdentificationDto() { }

    [DataMember]
    public string RootPath { get; private set; }
  }
}
