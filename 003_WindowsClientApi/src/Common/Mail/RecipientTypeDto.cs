/*
 * Names three recipient kinds, serialized by member name, so renaming one changes the contract.
 */
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public enum RecipientTypeDto
    {
        [EnumMember]
        To,
        [EnumMember]
        CC,
        [EnumMember]
        Bcc
    }
}
