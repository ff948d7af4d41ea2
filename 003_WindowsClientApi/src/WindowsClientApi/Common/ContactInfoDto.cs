/*
 * Holds an endpoint's address, port, credentials and interface as a serializable DTO, built
 * through the parameterless Dto base constructor.
 */
namespace WindowsClientApi.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ContactInfoDto : Dto
    {
        public ContactInfoDto(
            string address,
            int port,
            string userName,
            string password,
            string interfaceId,
            bool? isHttpsEnabled = null)
        {
            Address = address;
            Port = port;
            UserName = userName;
            Password = password;
            InterfaceId = interfaceId;
            IsHttpsEnabled = isHttpsEnabled;
        }

        [DataMember]
        public string Address { get; private set; }

        [DataMember]
        public int Port { get; private set; }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }

        /// <summary>
        /// This is the only property with a public setter, so InterfaceId can change after
        /// construction while the others stay fixed.
        /// </summary>
        [DataMember]
        public string InterfaceId { get; set; }

        /// <summary>
        /// Null when the caller leaves the argument out, which is distinct from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsHttpsEnabled { get; private set; }
    }
}
