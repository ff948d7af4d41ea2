/*
 * Service contract for a server's remoting certificate. It covers renewing the certificate,
 * reading its name and valid-from date, and asking whether the server needs a restart.
 */
namespace WindowsClientApi.Services.Certificates
{
    using System;
    using System.ServiceModel;
    using System.Threading;
    using System.Threading.Tasks;
    using WindowsClientApi.Common.ServerManagement;
    using WindowsClientApi.DeviceHandling.Certificates;

    [ServiceContract]
    public interface IRemotingCertificateFacade
    {
        Task<RenewRemotingCertificateResultDto> RenewRemotingCertificateAsync(ServerIdDto dto);

        /// <summary>
        /// ValidFrom in the returned tuple is nullable, so callers must handle a missing date. Only
        /// this variant takes a CancellationToken; the synchronous one below does not.
        /// </summary>
        Task<(string CertName, DateTime? ValidFrom)> GetRemotingCertificateNameAndValidFromDateAsync(ServerIdDto dto, CancellationToken ct);

        (string CertName, DateTime? ValidFrom) GetRemotingCertificateNameAndValidFromDate(ServerIdDto dto);

        Task<bool> IsServerRestartNeededAsync(ServerIdDto dto);
    }
}
