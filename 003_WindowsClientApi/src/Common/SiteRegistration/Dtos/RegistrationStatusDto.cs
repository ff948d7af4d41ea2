using System.Diagnostics.CodeAnalysis;

namespace WindowsClientApi.Common.SiteRegistration.Dtos;

/// <summary>
/// The site registration status data transfer object.
/// </summary>
[SuppressMessage("Style Cop", "SA1602", Justification = "The values are not meaningful.")]
public enum RegistrationStatusDto
{
    /// <summary>
    /// Value 1 belongs to no member; Onboarded is 2, not 1.
    /// </summary>
    Offboarded = 0,
    Onboarded = 2,
}
