/*
 * Pairs a license status with an optional end time and an organization name.
 */
using System.ServiceModel;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LicensingNew.Dtos;

[Dto]
public class LicenseInformationDto : Dto
{
    public LicenseInformationDto(LicenseStatusDto licenseStatus, DateTime? endTime, string organizationName)
    {
        LicenseStatus = licenseStatus;
        EndTime = endTime;
        OrganizationName = organizationName;
    }

    /// <summary>
    /// Deserialization constructor; all three properties stay at their defaults until set.
    /// </summary>
    public LicenseInformationDto()
    {
    }

    [JsonInclude] public LicenseStatusDto LicenseStatus { get; set; }
    /// <summary>
    /// Nullable, so null means no end time was supplied.
    /// </summary>
    [JsonInclude] public DateTime? EndTime { get; set; }
    [JsonInclude] public string OrganizationName { get; set; }
}
