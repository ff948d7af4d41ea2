/*
 * Data-contract message that carries a server id, a device connection, a MAC address and a new
 * password for setting a device's root password.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    [DataContract]
    public class SetRootPasswordDto
    {
        public SetRootPasswordDto(ServerIdDto serverId, DeviceConnection deviceConnection, string macAddress, string newPassword)
        {
            DeviceConnection = deviceConnection;
            ServerId = serverId;
            MacAddress = macAddress;
            NewPassword = newPassword;
        }
        
        [DataMember]
        public ServerIdDto ServerId { get; private set; }

        /// <summary>
        /// Unlike the other members, this setter is public, so the connection can be replaced after
        /// construction.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection { get; set; }

        [DataMember]
        public string MacAddress { get; private set; }

        [DataMember]
        public string NewPassword { get; private set; }
    }
}
