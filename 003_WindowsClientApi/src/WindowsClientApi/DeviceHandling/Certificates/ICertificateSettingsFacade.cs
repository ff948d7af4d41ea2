/*
 * Service contract for reading and writing a server's certificate, HTTPS, Dot1X and CA settings.
 * Each group has a getter that takes only the server id and a setter that also takes a
 * cancellation token. The Dot1X and CA setters return the resulting settings, while the
 * certificate and HTTPS setters return nothing. CA settings use separate get and set DTO types.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.Certificates;

[ServiceContract]
[Acm]
public interface ICertificateSettingsFacade
{
    Task<CertificateSettingsDto> GetCertificateSettingsAsync(ServerIdDto serverId);
    Task SetCertificateSettingsAsync(ServerIdDto serverId, CertificateSettingsDto certificateSettingsDto, CancellationToken ct);

    Task<HttpsSettingsDto> GetHttpsSettingsAsync(ServerIdDto serverId);
    Task SetHttpsSettingsAsync(ServerIdDto serverId, HttpsSettingsDto httpsSettingsDto, CancellationToken ct);

    Task<Dot1XSettingsDto> GetDot1XSettingsAsync(ServerIdDto serverId);
    Task<Dot1XSettingsDto> SetDot1XSettingsAsync(ServerIdDto serverId, Dot1XSettingsDto settings, CancellationToken ct);

    Task<CASettingsGetDto> GetCASettingsAsync(ServerIdDto serverId);
    Task<CASettingsGetDto> SetCASettingsAsync(ServerIdDto serverId, CASettingsSetDto caSettingsDto, CancellationToken ct);
    /// <summary>
    /// Takes a passphrase and subject DN and returns raw bytes; unlike the setters, it takes no
    /// cancellation token.
    /// </summary>
    Task<byte[]> TryGenerateCaCertificateAsync(ServerIdDto serverId, string passphrase, string subjectDN);
}
