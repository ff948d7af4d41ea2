/*
 * Identifies a network storage by its root path. It has the same constructor pair as
 * LocalDiskIdentityDto, with and without a server id.
 */
namespace WindowsClientApi.Services.StorageManagement.StorageIdentification;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class NasIdentityDto : StorageIdentityDto
{
    public NasIdentityDto(Guid serverId, string displayName, string rootPath) : base(serverId, displayName)
    {
        RootPath = rootPath;
    }

    public NasIdentityDto(string displayName, string rootPath) : base(displayName)
    {
        RootPath = rootPath;
    }

    public NasIdentityDto()
    {
    }

    /// <summary>
    /// Null after parameterless construction until deserialized.
    /// </summary>
    [JsonInclude]
    public string RootPath { get; set; } = null!;
}
