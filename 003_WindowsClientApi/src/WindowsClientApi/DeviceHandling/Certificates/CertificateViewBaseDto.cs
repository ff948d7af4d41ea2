using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Certificates;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>Base for certificates and certificate authorities</summary>
[Dto]
[JsonDerivedType(typeof(CASettingsSetDto), 0)]
[JsonDerivedType(typeof(CertificateSettingsDto), 1)]
[JsonDerivedType(typeof(Dot1XSettingsDto), 2)]
[JsonDerivedType(typeof(HttpsSettingsDto), 3)]
[JsonDerivedType(typeof(ValidDaysSetDto), 4)]
[JsonDerivedType(typeof(CertificateAuthorityPassphraseSetDto), 5)]
[JsonDerivedType(typeof(GenerateCertificateAuthorityRequestDto), 6)]
public abstract class CertificateViewBaseDto : Dto
{
    /// <summary>Parameterless constructor, should only be used for deserialization</summary>
    protected CertificateViewBaseDto()
    {
        // Deserialization uses this constructor, then overwrites CreationHash from the JSON when
        // the payload carries it.
        CreationHash = GetHashCode();
    }

    /// <summary>Constructor</summary>
    protected CertificateViewBaseDto(System.Guid serverId) : base(serverId)
    {
        // Runs before any derived constructor body, so derived properties are still unset when the
        // hash is taken.
        CreationHash = GetHashCode();
    }
    
    /// <summary>
    /// The hash code of current dto, generated at creation time
    /// This can help to determine the needed update information when previous and just received dtos are compared
    /// </summary>
    [JsonInclude]
    public int CreationHash { get; set; }
}
