/*
 * License states, with Unlicensed as the default zero; SoftUnlicensed comes after Licensed.
 */
namespace WindowsClientApi.Common.LicensingNew.Dtos;

public enum LicenseStatusDto
{
    Unlicensed,
    Trial,
    ResyncGrace,
    LicenseGrace,
    Licensed,
    SoftUnlicensed,
}
