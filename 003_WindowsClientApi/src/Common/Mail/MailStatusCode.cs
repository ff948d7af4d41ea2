/*
 * Lists outcome codes for mail operations, serialized by member name.
 */
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public enum MailStatusCode
    {
        /// <summary>
        /// As the first member, this is value 0, the default for an unset field of this type.
        /// </summary>
        [EnumMember]
        None,
        [EnumMember]
        Error,
        [EnumMember]
        Ok,
        [EnumMember]
        ServerContactError,
        [EnumMember]
        SslHandshakeError,
        [EnumMember]
        ConnectionDropped,
        [EnumMember]
        AuthenticationRequired,
        [EnumMember]
        AuthenticationError,
        [EnumMember]
        ConfigurationError
    }
}
