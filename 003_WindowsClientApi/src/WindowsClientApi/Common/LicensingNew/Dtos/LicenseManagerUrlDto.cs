/*
 * Carries a single Uri for the license manager.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LicensingNew.Dtos;

[Dto]
public class LicenseManagerUrlDto : Dto
{
    public LicenseManagerUrlDto(Uri url)
    {
        LicenseManagerUrl = url;
    }

    /// <summary>
    /// Deserialization constructor; LicenseManagerUrl stays null until set.
    /// </summary>
    public LicenseManagerUrlDto()
    {
    }

    [JsonInclude] public Uri LicenseManagerUrl { get; set; }
}
