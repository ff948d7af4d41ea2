/*
 * Licensed unit described by its license ids and a non-licensable flag.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.Dtos;

public class LicenseUnitDto
{
    /// <summary>
    /// isNonLicensable defaults to false when it is omitted, and licenseIds is stored as passed.
    /// </summary>
    public LicenseUnitDto(IReadOnlyCollection<string> licenseIds, bool isNonLicensable = false)
    {
        LicenseIds = licenseIds;
        IsNonLicensable = isNonLicensable;
    }

    public LicenseUnitDto()
    {
    }

    [JsonInclude] public IReadOnlyCollection<string> LicenseIds { get; set; }
    [JsonInclude] public bool IsNonLicensable { get; set; }
}
