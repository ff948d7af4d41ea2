/*
 * License registration modes; Unregistered is zero and so the default.
 */
namespace WindowsClientApi.Common.Licensing.Dtos;

public enum LicenseModeDto
{
    Unregistered,
    Registered,
    Reactivate
}
