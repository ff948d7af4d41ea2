/*
 * Declares one call that downloads the client from a given URI with request details, returning a
 * response DTO.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.ClientInstaller
{
    [Facade]
    public interface IClientInstallerFacade
    {
        Task<ClientInstallerResponseDto> DownloadClientAsync(Uri uri, ClientInstallerRequestDto dto, CancellationToken ct);
    }
}
