using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.DoorStation;

/// <summary>
/// Interface to Handle Door Station Calls
/// </summary>
[Facade]
public interface ICallFacade
{
    /// <summary>
    /// Terminate call with user
    /// <param name="deviceIdDto">Door station Id</param>
    /// <param name="callId">Call Id</param>
    /// </summary>
    public Task TerminateCallAsync(IdDto deviceIdDto, string callId, CancellationToken ct);   
}
