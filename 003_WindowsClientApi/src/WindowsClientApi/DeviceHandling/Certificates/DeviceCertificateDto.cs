using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     The properties of a certificate stored on a device.
/// </summary>
[Dto]
public class DeviceCertificateDto : Dto
{
    /// <summary>
    /// ValidityPeriodStatus is passed in, not derived from validFrom and validTo, so the caller
    /// keeps them consistent. The dates should be UTC per the property docs; DateTime.Kind is
    /// neither checked nor converted here.
    /// </summary>
    public DeviceCertificateDto(
        int id,
        DateTime validFrom,
        DateTime validTo,
        string issuer,
        string subject,
        CertificateTypeDto certificateType,
        CertificateValidityPeriodStatusDto validityPeriodStatus,
        IReadOnlyList<CertificateDetailsDto> details,
        string thumbprint)
    {
        Id = id;
        CertificateType = certificateType;
        ValidityPeriodStatus = validityPeriodStatus;
        ValidFrom = validFrom;
        ValidTo = validTo;
        Issuer = issuer;
        Subject = subject;
        Details = details;
        Thumbprint = thumbprint;
    }

    public DeviceCertificateDto()
    {
    }

    /// <summary>
    ///     The certificate ID. Maps to a certificate in <see cref="IDeviceCertificateManagementService" />
    /// </summary>
    [JsonInclude]
    public int Id { get; set; }

    /// <summary>
    ///     The type of the certificate.
    /// </summary>
    [JsonInclude]
    public CertificateTypeDto CertificateType { get; set; }

    /// <summary>
    ///     The time when the certificate validity starts, UTC.
    /// </summary>
    [JsonInclude]
    public DateTime ValidFrom { get; set; }

    /// <summary>
    ///     The time when the certificate validity ends, UTC.
    /// </summary>
    [JsonInclude]
    public DateTime ValidTo { get; set; }

    /// <summary>
    ///     The certificate issuer.
    /// </summary>
    [JsonInclude]
    public string Issuer { get; set; }

    /// <summary>
    ///     The certificate subject.
    /// </summary>
    [JsonInclude]
    public string Subject { get; set; }

    /// <summary>
    ///     Current state of the certificate regarding if it's valid or not (expired or not started yet).
    /// </summary>
    [JsonInclude]
    public CertificateValidityPeriodStatusDto ValidityPeriodStatus { get; set; }

    /// <summary>
    ///     Collection of details about a certificate's subject, issuer, etc.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<CertificateDetailsDto> Details { get; set; }

    /// <summary>
    ///     Thumbprint of the certificate.
    /// </summary>
    [JsonInclude]
    public string Thumbprint { get; set; }
}
