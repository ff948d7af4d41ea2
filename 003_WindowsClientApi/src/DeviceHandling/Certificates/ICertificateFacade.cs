using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// The three Start...JobAsync calls, for the 802.1x root, the HTTPS root and certificate deletion,
/// return a bare Task with no result. In each StartEnableDisable call, true enables and false
/// disables. StartEnableDisableDot1XRootJobAsync also takes certificateAuthorityPassphrase as a
/// plain string. Dot1X, HTTPS and certificate settings each have a per-server get and set pair. Of
/// the setters, only SetDot1XSettingsAsync returns the settings back, and none of the three getters
/// takes a cancellation token. The active HTTPS certificate can be read for discovered devices,
/// using CertificateDiscoveryRequestDto, or for managed devices, using
/// CertificateManagementRequestDto. Each of these comes in a single form and a batch form, and the
/// batch forms return an IReadOnlyList of results. GetAllCertificatesOnDevicesAsync returns the CA
/// and HTTPS certificates for the given device IDs.
/// </summary>
[Facade]
public interface ICertificateFacade
{
    /// <summary>
    /// Enable or Disable the 802.1x root certificates.
    /// </summary>
    /// <param name="deviceIds">List of device Ids.</param>
    /// <param name="enable">True when the certificate will be enabled.</param>
    /// <param name="certificateAuthorityPassphrase">The private key.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartEnableDisableDot1XRootJobAsync(IReadOnlyList<IdDto> deviceIds, bool enable, string certificateAuthorityPassphrase, CancellationToken ct);

    /// <summary>
    /// Sets Dot1X settings on server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="settings">The Dot1X settings.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<Dot1XSettingsDto> SetDot1XSettingsAsync(ServerIdDto serverId, Dot1XSettingsDto settings, CancellationToken ct);

    /// <summary>
    /// Gets Dot1X settings from server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    Task<Dot1XSettingsDto> GetDot1XSettingsAsync(ServerIdDto serverId);

    /// <summary>
    /// Sets HTTPs settings on server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="httpsSettingsDto">The HTTPs settings.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetHttpsSettingsAsync(ServerIdDto serverId, HttpsSettingsDto httpsSettingsDto, CancellationToken ct);

    /// <summary>
    /// Gets HTTPs settings from server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    Task<HttpsSettingsDto> GetHttpsSettingsAsync(ServerIdDto serverId);

    /// <summary>
    /// Sets Certificate settings on server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="certificateSettingsDto">The certificate settings.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetCertificateSettingsAsync(ServerIdDto serverId, CertificateSettingsDto certificateSettingsDto, CancellationToken ct);

    /// <summary>
    /// Gets Certificate settings from server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    Task<CertificateSettingsDto> GetCertificateSettingsAsync(ServerIdDto serverId);

    /// <summary>
    /// Enable or Disable the HTTPs root certificate.
    /// </summary>
    /// <param name="deviceIds">List of device Ids.</param>
    /// <param name="enable">True when the HTTPs root certificate will be enabled.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartEnableDisableHttpsRootJobAsync(
        IReadOnlyList<IdDto> deviceIds,
        bool enable,
        CancellationToken ct);

    /// <summary>
    /// Gets all certificate information for the CA certificate and HTTPS certificates.
    /// </summary>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<ManageableDeviceWithCertificateDto>> GetAllCertificatesOnDevicesAsync(IReadOnlyList<IdDto> deviceInts, 
        CancellationToken ct);

    /// <summary>
    /// Gets the active HTTPS certificate on a collection of device.
    /// </summary>
    /// <param name="requests">The request with devices.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<CertificateDiscoveryResultDto>> GetActiveHttpsCertificateOnDiscoveredDevicesAsync(IReadOnlyList<CertificateDiscoveryRequestDto> requests, 
        CancellationToken ct);

    /// <summary>
    /// Gets the active HTTPS certificate on a collection of device.
    /// </summary>
    /// <param name="request">The request with the device.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<CertificateDiscoveryResultDto> GetActiveHttpsCertificateOnDiscoveredDeviceAsync(CertificateDiscoveryRequestDto request, 
        CancellationToken ct);

    /// <summary>
    /// Deletes certificates on managed devices.
    /// </summary>
    /// <param name="deleteCertificatesDtos">A list of <see cref="DeleteCertificatesDto"/> which includes an ID of a device and a list of all of the certificates that will be deleted</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartDeleteCertificatesRootJobAsync(
        IList<DeleteCertificatesDto> deleteCertificatesDtos,
        CancellationToken ct);

    /// <summary>
    /// Gets the active HTTPS certificate on a managed device.
    /// </summary>
    /// <param name="request">The request with the managed device id.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<CertificateManagementResultDto> GetActiveHttpsCertificateOnDeviceManagementAsync(CertificateManagementRequestDto request,
        CancellationToken ct);
    
    /// <summary>
    /// Gets the active HTTPS certificate on a collection of managed devices.
    /// </summary>
    /// <param name="requests">The request with the managed devices.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<CertificateManagementResultDto>> GetActiveHttpsCertificateOnDevicesManagementAsync(
        IReadOnlyList<CertificateManagementRequestDto> requests,
        CancellationToken ct);
}
