/*
 * Immutable user name and password pair. The constructor stores both as given, and private setters
 * leave them set only there or by deserialization.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class CredentialDto : Dto
    {
        public CredentialDto(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }
    }
}
