/*
 * A DTO marked with the Dto attribute, with no members of its own.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.PluginPermissions.Dtos;

[Dto]
public class PluginPermissionDto : Dto
{
}
