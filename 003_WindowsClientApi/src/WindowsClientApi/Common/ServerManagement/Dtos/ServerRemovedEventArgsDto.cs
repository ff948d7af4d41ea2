/*
 * Event payload that names, by id, the server that was removed.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class ServerRemovedEventArgsDto : ServerEventArgs
    {
        public ServerRemovedEventArgsDto(ServerIdDto serverIdDto)
        {
            ServerIdDto = serverIdDto;
        }

        [DataMember]
        public ServerIdDto ServerIdDto { get; private set; }
    }
}
