/*
 * Carries the roles, address and credentials needed to add a server. The constructor checks its
 * arguments before storing them, and the private setters keep the values fixed once built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Axis.Core.Contracts;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class AddServerRequestDto
    {
        public AddServerRequestDto(HashSet<ServerRoleDto> serverRoles, string address, string userName, string password)
        {
            // At least one role is required, so an empty set is rejected here.
            Parameter.Requires(serverRoles.Any());
            Parameter.RequiresNotNullOrWhiteSpace(address);
            Parameter.RequiresNotNullOrWhiteSpace(userName);

            ServerRoles = serverRoles;
            Address = address;
            UserName = userName;
            // Password is not checked, so it can be empty or null, unlike the address and user
            // name.
            Password = password;
        }

        [DataMember]
        public HashSet<ServerRoleDto> ServerRoles { get; private set; }

        [DataMember]
        public string Address { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }
    }
}
