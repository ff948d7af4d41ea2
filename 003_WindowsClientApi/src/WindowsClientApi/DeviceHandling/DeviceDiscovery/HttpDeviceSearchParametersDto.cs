/*
 * Holds the address, port and credentials for reaching one device over HTTP. The setters are
 * private, so the values are fixed at construction.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    [DataContract]
    public class HttpDeviceSearchParametersDto
    {
        [DataMember]
        public string Address { get; private set; }

        /// <summary>
        /// Port is stored as given, with no range check.
        /// </summary>
        [DataMember]
        public int Port { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }

        public HttpDeviceSearchParametersDto(string address, int port, string userName, string password)
        {
            Address = address;
            Port = port;
            UserName = userName;
            Password = password;
        }
    }
}
