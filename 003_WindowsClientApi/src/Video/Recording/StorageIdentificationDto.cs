/*
 * Abstract base for storage identification records: a display name, optionally tied to a server
 * Guid through the Dto base constructor.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public abstract class StorageIdentificationDto : Dto
  {
    protected StorageIdentificationDto(Guid serverId, string displayName)
      : base(serverId)
    {
      this.DisplayName = displayName;
    }

    /// <summary>
    /// No server id is passed to the base.
    /// </summary>
    protected StorageIdentificationDto(string displayName)
    {
      this.DisplayName = displayName;
    }

    protected StorageIdentificationDto() { }

    [DataMember]
    public string DisplayName { get; private set; }
  }
}
