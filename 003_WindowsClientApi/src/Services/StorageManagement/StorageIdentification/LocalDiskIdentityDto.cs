/*
 * Identifies a local disk storage by its root path. One constructor also passes a server id to the
 * base, and the other passes none.
 */
namespace WindowsClientApi.Services.StorageManagement.StorageIdentification;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class LocalDiskIdentityDto : StorageIdentityDto
{
    public LocalDiskIdentityDto(Guid serverId, string displayName, string rootPath) : base(serverId, displayName)
    {
        RootPath = rootPath;
    }

    public LocalDiskIdentityDto(string displayName, string rootPath) : base(displayName)
    {
        RootPath = rootPath;
    }

    public LocalDiskIdentityDto()
    {
    }

    [JsonInclude]
    public string RootPath { get; set; } = null!;
}
