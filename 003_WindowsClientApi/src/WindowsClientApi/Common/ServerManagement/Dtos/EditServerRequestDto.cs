/*
 * Request to change the address of the server named by its id.
 */
using System.Runtime.Serialization;
using Axis.Core.Contracts;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public class EditServerRequestDto
    {
        public EditServerRequestDto(ServerIdDto serverId, string address)
        {
            // Only the address is validated here; the server id is stored as given.
            Parameter.RequiresNotNullOrWhiteSpace(address);
            ServerId = serverId;
            Address = address;
        }

        [DataMember]
        public ServerIdDto ServerId { get; private set; }

        [DataMember]
        public string Address { get; private set; }
    }
}
