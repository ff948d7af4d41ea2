/*
 * 802.1X settings: EAPOL version, EAP identity choice, CA certificate and common name syntax, plus
 * validity status and details. The type is carried as CertificateViewBaseDto with discriminator 2.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     Settings for Dot1X
/// </summary>
[Dto]
public class Dot1XSettingsDto : CertificateViewBaseDto
{
    public Dot1XSettingsDto()
    {
    }

    /// <summary>
    /// CreationHash is computed by the base constructor before these fields are set.
    /// ValidityPeriodStatus and Details are not set by either constructor and stay at their
    /// defaults until assigned or deserialized.
    /// </summary>
    public Dot1XSettingsDto(int eapolVersion, EapIdentityTypeDto eapIdentityType, string customEapIdentity, byte[] caCertificate, CommonNameSyntaxDto commonNameSyntax)
    {
        EapolVersion = eapolVersion;
        EapIdentityType = eapIdentityType;
        CustomEapIdentity = customEapIdentity;
        CACertificate = caCertificate;
        CommonNameSyntax = commonNameSyntax;
    }

    [JsonInclude]
    public int EapolVersion { get; set; }

    [JsonInclude]
    public EapIdentityTypeDto EapIdentityType { get; set; }

    /// <summary>
    /// Custom EAP identity text, paired with EapIdentityType.
    /// </summary>
    [JsonInclude]
    public string CustomEapIdentity { get; set; }

    /// <summary>
    /// Raw CA certificate bytes, stored as given.
    /// </summary>
    [JsonInclude]
    public byte[] CACertificate { get; set; }

    [JsonInclude]
    public CommonNameSyntaxDto CommonNameSyntax { get; set; }

    [JsonInclude]
    public CertificateValidityPeriodStatusDto ValidityPeriodStatus { get; set; }

    [JsonInclude]
    public IReadOnlyList<CertificateDetailsDto> Details { get; set; }
}
