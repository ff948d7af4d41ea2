/*
 * Service contract that a client uses to subscribe to server events through remote result sinks.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement.Dtos;

namespace WindowsClientApi.Common.ServerManagement
{
    [ServiceContract]
    public interface IServerNotificationsFacade
    {
        /// <summary>
        /// Takes one sink for each kind of server event (added, removed, status changed and address
        /// changed), so each kind arrives on its own channel.
        /// </summary>
        Task StartReceivingEventsAsync(IRemoteResults<ServerAddedEventArgsDto> serverAddedEvt,
                IRemoteResults<ServerRemovedEventArgsDto> serverRemovedEvt,
                IRemoteResults<ServerStatusChangedEventArgsDto> statusChangedEvt,
                IRemoteResults<ServerAddressChangedEventArgsDto> serverAddressChangedEvt);
    }
}
