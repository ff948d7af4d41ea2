using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Streaming.MediaStreaming;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.Media
{
    /// <summary>
    /// One session serves every media server belonging to the given server, so callers need not
    /// request a session per recorder. Changing the Namespace string breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Media/18_1")]
    public interface IMediaClientSessionFacade
    {
        /// <summary>
        /// Provides a media server session for a given server
        /// This sessions is valid for use with any media server (Recorder/local media server/clusters) belonging to that given server
        /// </summary>
        /// <param name="serverId">The server the clients wants access to</param>
        /// <param name="ct">A token to make it possible to cancel the operation</param>
        /// <returns>The server address and session in a communication record</returns>
        Task<MediaServerSessionRecordDto> ProvideMediaServerSessionAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
