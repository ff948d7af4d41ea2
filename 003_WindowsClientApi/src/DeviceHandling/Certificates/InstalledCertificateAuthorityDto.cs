using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Data transfer object for an installed certificate and its chain.
    /// </summary>
    [DataContract]
    public class InstalledCertificateAuthorityDto : Dto
    {
        /// <summary>
        /// Gets or sets the thumbprint.
        /// </summary>
        /// <value>
        /// The thumbprint.
        /// </value>
        [DataMember]
        public string Thumbprint { get; set; }

        /// <summary>
        /// Gets or sets the certification chain.
        /// </summary>
        /// <value>
        /// The chain.
        /// </value>
        [DataMember]
        public byte[] Chain { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is https default signing.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance is https; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsHttpsDefaultSigning { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dot1x default signing.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance is dot1x; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsDot1XDefaultSigning { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is used for 802.1x verification.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance is used for 802.1x verification; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsDot1XVerification { get; set; }
    }
}
