/*
 * Carries a component certificate chain for a server: the leaf certificate is required while
 * intermediate and root may be null. System.Text.Json writes each byte array as a Base64 string.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Components;

[Dto]
public class ComponentCertificateDto : Dto
{
    /// <summary>
    /// serverId goes to the Dto base constructor; the three certificates are stored as passed.
    /// </summary>
    public ComponentCertificateDto(Guid serverId, byte[] leafCertificate, byte[]? intermediateCertificate, byte[]? rootCertificate) : base(serverId)
    {
        LeafCertificate = leafCertificate;
        IntermediateCertificate = intermediateCertificate;
        RootCertificate = rootCertificate;
    }

    public ComponentCertificateDto()
    {
    }

    [JsonInclude]
    public byte[] LeafCertificate { get; set; }
    [JsonInclude]
    public byte[]? IntermediateCertificate { get; set; }
    [JsonInclude]
    public byte[]? RootCertificate { get; set; }
}
