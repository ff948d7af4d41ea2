/*
 * Declares one facade operation that takes a server id and asynchronously supplies a media server
 * session record, with cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Media;

[Facade]
public interface IMediaClientSessionFacade
{
    Task<MediaServerSessionRecordDto> ProvideMediaServerSessionAsync(ServerIdDto serverId, CancellationToken ct);
}
