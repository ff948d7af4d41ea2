/*
 * Declares management of a certificate authority on servers: generating or importing its
 * certificate, setting its passphrase and validity days, issuing device certificates, and reading
 * settings, the certificate bytes or an export. SetPassphraseAsync and IsSetAsync work across
 * several servers and return lists; the other members address one server or carry it inside a
 * request DTO.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.Services.Certificates
{
    [Facade]
    public interface ICertificateAuthorityFacade
    {
        Task<GenerateCertificateResultDto> GenerateCertificateAsync(ServerIdDto serverId, GenerateCertificateAuthorityRequestDto generateCertificateAuthorityRequestDto, CancellationToken ct);
        Task<IReadOnlyList<CertificateAuthorityPassphraseSetResultDto>> SetPassphraseAsync(IReadOnlyList<ServerIdDto> serverIds, CertificateAuthorityPassphraseSetDto certificateAuthorityPassphraseSetDto);
        Task<ImportCertificateAuthorityResultDto> ImportCertificateAsync(ServerIdDto serverId, CASettingsSetDto caSettingsDto, CancellationToken ct);
        Task<IssueCertificateResultDto> IssueDeviceCertificateAsync(IssueCertificateRequestDto issueCertificateRequestDto, CancellationToken ct);
        Task<CASettingsGetDto> GetSettingsAsync(ServerIdDto serverId);
        Task<bool> GetIfPassphraseExistsAsync(ServerIdDto serverId);
        /// <summary>
        /// Returns the certificate as a raw byte array, unlike GetCertificateExportAsync, which
        /// returns an export DTO.
        /// </summary>
        Task<byte[]> GetCertificateAsync(ServerIdDto serverId);
        Task<CACertificateExportDto> GetCertificateExportAsync(ServerIdDto serverId, bool includePrivate, CancellationToken ct);
        Task<IReadOnlyList<bool>> IsSetAsync(IReadOnlyList<ServerIdDto> serverIds);
        Task<ValidDaysSetResultDto> SetValidDaysAsync(ValidDaysSetDto dto, CancellationToken ct);
        Task<bool> IsCACertificateUsedByDot1XAsync(ServerIdDto serverId);
    }
}
