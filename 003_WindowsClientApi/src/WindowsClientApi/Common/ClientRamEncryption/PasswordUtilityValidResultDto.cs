/*
 * Result of the password check with two flags, Equal and VapixValid. Both are set once in the
 * constructor and serialized as data members.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ClientRamEncryption;

[DataContract]
public class PasswordUtilityValidResultDto : Dto
{
    public PasswordUtilityValidResultDto(bool equal, bool vapixValid)
    {
        Equal = equal;
        VapixValid = vapixValid;
    }

    [DataMember]
    public bool Equal { get; private set; }

    [DataMember]
    public bool VapixValid { get; private set; }
}
