/*
 * License connectivity states returned by ILicenseConnectivityFacade; Online is the default.
 */
namespace WindowsClientApi.Common.LicensingNew.Dtos;

public enum LicenseConnectionStatusDto
{
    Online,
    Offline,
    ForcedOffline,
}
