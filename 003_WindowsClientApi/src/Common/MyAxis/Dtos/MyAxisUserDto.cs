/*
 * Data contract carrying a MyAxis user name and a flag for whether the account has a password,
 * never the password itself.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.MyAxis.Dtos
{
    [DataContract]
    public class MyAxisUserDto : Dto
    {
        public MyAxisUserDto(string userName, bool hasPassword)
        {
            UserName = userName;
            HasPassword = hasPassword;
        }

        [DataMember]
        public string UserName { get; private set; }

        [DataMember]
        public bool HasPassword { get; private set; }
    }
}
