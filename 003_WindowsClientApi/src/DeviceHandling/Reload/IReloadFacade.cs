/*
 * Declares two reload calls over ids: ReloadAsync takes a cancellation token, RequestReloadAsync
 * does not.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Reload
{
    [Facade]
    public interface IReloadFacade
    {
        Task ReloadAsync(IReadOnlyList<IdDto> idDtos, CancellationToken ct);
        Task RequestReloadAsync(IReadOnlyList<IdDto> idDtos);
    }
}
