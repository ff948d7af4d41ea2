/*
 * Serializable data contract carrying a password, its confirmation and an integer length for the
 * password check call. The private setters mean the values can only be set through the
 * constructor.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ClientRamEncryption;

[DataContract]
public class PasswordUtilityValidDto : Dto
{
    public PasswordUtilityValidDto(string password, string confirmPassword, int passwordLength)
        : base()
    {
        Password = password;
        ConfirmPassword = confirmPassword;
        PasswordLength = passwordLength;
    }

    [DataMember]
    public string Password { get; private set; }

    [DataMember]
    public string ConfirmPassword { get; private set; }

    [DataMember]
    public int PasswordLength { get; private set; }
}
