/*
 * Bundles what is needed to reach and log in to one device on a given server: address and port,
 * MAC address, API mode, credentials, security mode and interface. The server id goes to the Dto
 * base constructor. Every other value is fixed at construction because each setter is private.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials
{
    using Common;
    using DeviceDiscovery;
    using Devices;

    [DataContract]
    public class ConnectionInfoDto : Dto
    {
        /// <summary>
        /// Arguments are stored as given, with no checks, so a null address or credential, or a
        /// port outside the valid range, passes through unchanged.
        /// </summary>
        public ConnectionInfoDto(
            Guid serverId,
            Guid deviceIdentifier,
            string address,
            int port,
            ApiModeDto apiMode,
            string macAddress,
            string userName,
            string password,
            SecurityMode securityMode,
            string interfaceId)
            : base(serverId)
        {
            DeviceIdentifier = deviceIdentifier;
            Address = address;
            Port = port;
            ApiMode = apiMode;
            MacAddress = macAddress;
            UserName = userName;
            Password = password;
            SecurityMode = securityMode;
            InterfaceId = interfaceId;
        }

        [DataMember]
        public Guid DeviceIdentifier { get; private set; }

        [DataMember]
        public string Address { get; private set; }

        [DataMember]
        public int Port { get; private set; }

        [DataMember]
        public ApiModeDto ApiMode { get; private set; }

        [DataMember]
        public string MacAddress { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }

        [DataMember]
        public SecurityMode SecurityMode { get; private set; }

        [DataMember]
        public string InterfaceId { get; private set; }
    }
}
