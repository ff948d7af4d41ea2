/*
 * Declares a WCF service contract whose two asynchronous methods each take a Uri, an
 * IRemoteResults<Data> sink and a cancellation token.
 */
using System;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Axis.Remoting.Common;

namespace WindowsClientApi.Common.Remoting
{
    [ServiceContract]
    public interface IEventFacade
    {
        Task RegisterEventHandlerAsync(Uri uri, IRemoteResults<Data> events, CancellationToken ct);

        Task GetEventsAsync(Uri uri, IRemoteResults<Data> events, CancellationToken ct);
    }
}
