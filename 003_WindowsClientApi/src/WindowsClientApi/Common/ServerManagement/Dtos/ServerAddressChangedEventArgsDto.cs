/*
 * Event payload that says a server identified by its id is now reached at a new Uri.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class ServerAddressChangedEventArgsDto : ServerEventArgs
    {
        public ServerAddressChangedEventArgsDto(ServerIdDto serverIdDto, Uri uri) 
        {
            ServerIdDto = serverIdDto;
            Uri = uri;
        }

        [DataMember]
        public ServerIdDto ServerIdDto { get; private set; }

        [DataMember]
        public Uri Uri { get; private set; }
    }
}
