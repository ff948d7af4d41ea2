/*
 * Carries one server-wide storage flag, set through the constructor or filled in by
 * deserialization.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;

[Dto]
public class ServerStorageSettingsDto : Dto
{
    public ServerStorageSettingsDto(bool enforceAdminProtection)
    {
        EnforceAdminProtection = enforceAdminProtection;
    }

    public ServerStorageSettingsDto()
    {
    }

    [JsonInclude]
    public bool EnforceAdminProtection { get; set; }
}
