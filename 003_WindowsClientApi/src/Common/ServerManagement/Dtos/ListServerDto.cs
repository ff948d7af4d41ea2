/*
 * Describes one server for a server list: its id, display name, roles, current status and Uri. The
 * constructor stores the values without checks, and ToString gives a short label made from the id
 * and name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class ListServerDto
    {
        public ListServerDto(ServerIdDto serverIdDto,
            HashSet<ServerRoleDto> serverRoles,
            ServerStatusDto serverStatusDto,
            Uri uri,
            string name)
        {
            ServerIdDto = serverIdDto;
            ServerRoles = serverRoles;
            ServerStatusDto = serverStatusDto;
            Uri = uri;
            Name = name;
        }

        [DataMember]
        public ServerIdDto ServerIdDto { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public HashSet<ServerRoleDto> ServerRoles { get; private set; }

        [DataMember]
        public ServerStatusDto ServerStatusDto { get; private set; }

        [DataMember]
        public Uri Uri { get; private set; }

        public override string ToString()
        {
            // Uses the invariant culture so the label does not change with the user's locale; for
            // example, a ServerId that prints as 7 and a Name of Lobby give "7:Lobby".
            return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", ServerIdDto.ServerId, Name);
        }
    }
}
