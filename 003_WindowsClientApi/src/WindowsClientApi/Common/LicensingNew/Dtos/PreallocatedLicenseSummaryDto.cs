/*
 * Core and universal preallocated license summaries, each with a total and a usage figure, from
 * which remaining and missing counts are derived.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LicensingNew.Dtos;

[Dto]
public class PreallocatedLicenseSummaryDto : Dto
{
    public PreallocatedLicenseSummaryDto()
    {
    }

    public PreallocatedLicenseSummaryDto(PreallocatedLicenseInfoDto core, PreallocatedLicenseInfoDto universal)
    {
        Core = core;
        Universal = universal;
    }

    [JsonInclude] public PreallocatedLicenseInfoDto Core { get; set; }
    [JsonInclude] public PreallocatedLicenseInfoDto Universal { get; set; }
}

/// <summary>
/// Has no parameterless constructor, so System.Text.Json has to bind the two-argument constructor
/// by parameter name when it deserializes.
/// </summary>
public class PreallocatedLicenseInfoDto
{
    public PreallocatedLicenseInfoDto(int totalLicenses, int licensesUsed)
    {
        TotalLicenses = totalLicenses;
        LicensesUsed = licensesUsed;
    }

    public int TotalLicenses { get; set; }
    public int LicensesUsed { get; set; }
    /// <summary>
    /// Both values are clamped at zero. Total 10 and used 7 give 3 remaining and 0 missing, while
    /// used 12 gives 0 remaining and 2 missing.
    /// </summary>
    public int LicensesRemaining => Math.Max(TotalLicenses - LicensesUsed, 0);
    public int LicensesMissing => Math.Max(LicensesUsed - TotalLicenses, 0);
}
