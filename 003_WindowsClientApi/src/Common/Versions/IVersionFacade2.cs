/*
 * Declares a WCF service contract with one operation that asynchronously fetches a VersionDto for
 * a given URI and accepts a cancellation token.
 */
using System;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Threading;

namespace WindowsClientApi.Common.Versions
{
    [ServiceContract]
    public interface IVersionFacade2
    {
        // retrieve the version, asynchronously
        Task<VersionDto> GetVersionAsync(Uri uri, CancellationToken ct);
    }
}
