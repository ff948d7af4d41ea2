/*
 * Event payload that reports one server's status change, with both the new and the previous
 * ServerStatusDto so a receiver can tell what changed.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class ServerStatusChangedEventArgsDto : ServerEventArgs
    {
        /// <summary>
        /// The new status comes before the old one in this parameter list, so swapping the two
        /// arguments reverses the reported change.
        /// </summary>
        public ServerStatusChangedEventArgsDto(ServerIdDto serverIdDto,
            ServerStatusDto newServerStatusDto,
            ServerStatusDto oldServerStatusDto)
        {
            ServerIdDto = serverIdDto;
            NewServerStatusDto = newServerStatusDto;
            OldServerStatusDto = oldServerStatusDto;
        }

        [DataMember]
        public ServerIdDto ServerIdDto { get; private set; }

        [DataMember]
        public ServerStatusDto NewServerStatusDto { get; private set; }

        [DataMember]
        public ServerStatusDto OldServerStatusDto { get; private set; }
    }
}
