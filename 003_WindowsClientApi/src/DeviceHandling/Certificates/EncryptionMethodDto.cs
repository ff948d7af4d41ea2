using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Describes the cryptography methods that can be used with certificates
    /// generated in the device.
    /// </summary>
    public enum EncryptionMethodDto
    {
        /// <summary>
        /// National Institute of Standards and Technology (NIST) P384 curve.
        /// </summary>
        [EnumMember]
        Nist384,

        /// <summary>
        /// National Institute of Standards and Technology (NIST) P256 curve.
        /// </summary>
        [EnumMember]
        Nist256,

        /// <summary>
        /// Rivest–Shamir–Adleman (RSA) encryption with a 4096 bit key strength.
        /// </summary>
        [EnumMember]
        Rsa4096,

        /// <summary>
        /// Rivest–Shamir–Adleman (RSA) encryption with a 2048 bit key strength.
        /// </summary>
        [EnumMember]
        Rsa2048
    }
}
