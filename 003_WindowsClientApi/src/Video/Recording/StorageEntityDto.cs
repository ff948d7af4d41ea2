/*
 * DBDto subtype built from a server Guid, id and version; it adds no members and has no
 * DataContract attribute.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using WindowsClientApi.Common;

  public class StorageEntityDto : DBDto
  {
    public StorageEntityDto(Guid serverId, int id, int version) : base(serverId, id, version)
    {
    }
  }
}
