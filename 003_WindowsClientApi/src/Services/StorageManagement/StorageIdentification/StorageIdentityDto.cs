/*
 * Abstract base for storage identities, carrying a display name. Discriminators 0, 1 and 2 pick
 * the recorder, local disk and network variants when JSON is read back.
 */
namespace WindowsClientApi.Services.StorageManagement.StorageIdentification;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[JsonDerivedType(typeof(AxisRecorderIdentityDto), 0)]
[JsonDerivedType(typeof(LocalDiskIdentityDto), 1)]
[JsonDerivedType(typeof(NasIdentityDto), 2)]
[Dto]
public abstract class StorageIdentityDto : Dto
{
    protected StorageIdentityDto(Guid serverId, string displayName) : base(serverId)
    {
        DisplayName = displayName;
    }

    /// <summary>
    /// Does not call the Guid base constructor, so the server id is whatever Dto's parameterless
    /// path sets.
    /// </summary>
    protected StorageIdentityDto(string displayName)
    {
        DisplayName = displayName;
    }

    protected StorageIdentityDto()
    {
    }

    [JsonInclude]
    public string DisplayName { get; set; } = null!;
}
