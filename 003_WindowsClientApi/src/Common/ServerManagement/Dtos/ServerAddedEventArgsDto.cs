/*
 * Event payload that carries the list entry of a server that has just been added.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class ServerAddedEventArgsDto : ServerEventArgs
    {
        public ServerAddedEventArgsDto(ListServerDto addedServerDto)
        {
            AddedServerDto = addedServerDto;
        }

        [DataMember]
        public ListServerDto AddedServerDto { get; private set; }
    }
}
