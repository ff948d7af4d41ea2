/*
 * Licensing state summary: reliability, full-licensing, NVR and upgrade flags, a license mode,
 * counts of core and universal licenses needed and added, and collections of licenses, licensed
 * devices, trial devices and expired trial entries.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.Dtos;

[Dto]
public class LicenseStatusDto : Dto
{
    /// <summary>
    /// Deserialization constructor; the flags are false, the counts are zero and every collection
    /// is null until set.
    /// </summary>
    public LicenseStatusDto()
    {
    }

    /// <summary>
    /// Sets every property from its argument, in the same order as the property list below. The
    /// collections are stored as passed, not copied.
    /// </summary>
    public LicenseStatusDto(bool isReliable, bool isFullyLicensed, bool isNvr, bool isUpgraded,
        LicenseModeDto licenseMode, int numberOfCoreLicensedNeeded, int numberOfUniversalLicensesNeeded,
        int numberOfCoreLicensesAdded, int numberOfUniversalLicensesAdded, IReadOnlyCollection<LicenseDto> licenses,
        IReadOnlyCollection<LicenseUnitDto> licensedDevices, IReadOnlyCollection<TrialDeviceDto> trialDeviceDtos,
        IReadOnlyCollection<LicenseNeedDto> expiredTrialDeviceDtos)
    {
        IsReliable = isReliable;
        IsFullyLicensed = isFullyLicensed;
        IsNvr = isNvr;
        IsUpgraded = isUpgraded;
        LicenseMode = licenseMode;
        NumberOfCoreLicensesNeeded = numberOfCoreLicensedNeeded;
        NumberOfUniversalLicensesNeeded = numberOfUniversalLicensesNeeded;
        NumberOfCoreLicensesAdded = numberOfCoreLicensesAdded;
        NumberOfUniversalLicensesAdded = numberOfUniversalLicensesAdded;
        Licenses = licenses;
        LicensedDevices = licensedDevices;
        TrialDeviceDtos = trialDeviceDtos;
        ExpiredTrialDeviceDtos = expiredTrialDeviceDtos;
    }

    [JsonInclude] public bool IsReliable { get; set; }
    [JsonInclude] public bool IsFullyLicensed { get; set; }
    [JsonInclude] public bool IsNvr { get; set; }
    [JsonInclude] public bool IsUpgraded { get; set; }
    [JsonInclude] public LicenseModeDto LicenseMode { get; set; }
    /// <summary>
    /// Needed and added counts are kept separately, and the DTO does not compute any shortfall
    /// between them.
    /// </summary>
    [JsonInclude] public int NumberOfCoreLicensesNeeded { get; set; }
    [JsonInclude] public int NumberOfUniversalLicensesNeeded { get; set; }
    [JsonInclude] public int NumberOfCoreLicensesAdded { get; set; }
    [JsonInclude] public int NumberOfUniversalLicensesAdded { get; set; }
    [JsonInclude] public IReadOnlyCollection<LicenseDto> Licenses { get; set; }
    [JsonInclude] public IReadOnlyCollection<LicenseUnitDto> LicensedDevices { get; set; }
    [JsonInclude] public IReadOnlyCollection<TrialDeviceDto> TrialDeviceDtos { get; set; }
    /// <summary>
    /// Expired trial entries use LicenseNeedDto, which holds license ids and timing, rather than
    /// TrialDeviceDto.
    /// </summary>
    [JsonInclude] public IReadOnlyCollection<LicenseNeedDto> ExpiredTrialDeviceDtos { get; set; }
}
