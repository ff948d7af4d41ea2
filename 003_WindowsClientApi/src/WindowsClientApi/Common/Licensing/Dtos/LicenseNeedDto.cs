/*
 * License need record: license ids, a creation timestamp, an accumulated duration and a
 * non-licensable flag.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Licensing.Dtos;

public class LicenseNeedDto : Dto
{
    /// <summary>
    /// isNonLicensable is optional and defaults to false. The other values are stored exactly as
    /// passed, including a null collection.
    /// </summary>
    public LicenseNeedDto(IReadOnlyCollection<string> licenseIds, DateTime creationTimestamp,
        TimeSpan accumulatedTimeSpan, bool isNonLicensable = false)
    {
        CreationTimestamp = creationTimestamp;
        AccumulatedTimeSpan = accumulatedTimeSpan;
        LicenseIds = licenseIds;
        IsNonLicensable = isNonLicensable;
    }

    public LicenseNeedDto()
    {
    }

    [JsonInclude] public DateTime CreationTimestamp { get; set; }
    [JsonInclude] public TimeSpan AccumulatedTimeSpan { get; set; }
    [JsonInclude] public IReadOnlyCollection<string> LicenseIds { get; set; }
    [JsonInclude] public bool IsNonLicensable { get; set; }
}
