/*
 * Data contract for a MyAxis user name and password, optionally tied to a server id; private
 * setters fix values at construction or deserialization.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.MyAxis.Dtos
{
    [DataContract]
    public class MyAxisAccountDto : Dto
    {
        public MyAxisAccountDto(ServerIdDto serverId, string userName, string password) : base(serverId.ServerId)
        {
            UserName = userName;
            Password = password;
        }

        public MyAxisAccountDto(string userName, string password)
        {
            UserName = userName;
            // A non-empty password is stored as the literal "dummy", and null or empty becomes
            // string.Empty, so the given text is never kept.
            Password = !string.IsNullOrEmpty(password) ? "dummy" : string.Empty;
        }

        // DataContract deserializer
        private MyAxisAccountDto()
        {
        }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public string Password { get; private set; }
    }
}
