using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Data transfer object for certificate and chain.
    /// </summary>
    [DataContract]
    public class CertificateInfoDto : Dto
    {
        /// <summary>
        /// Gets the server certificate.
        /// </summary>
        [DataMember]
        public CertificateInfoItemDto Certificate { get; }

        /// <summary>
        /// Gets the key chain for server certificate including the server certificate.
        /// </summary>
        [DataMember]
        public List<CertificateInfoItemDto> KeyChain { get; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="CertificateInfoDto"/> class.
        /// </summary>
        /// <param name="certificate">Server certificate.</param>
        /// <param name="keyChain">Key chain that contains server certificate.</param>
        public CertificateInfoDto(CertificateInfoItemDto certificate, List<CertificateInfoItemDto> keyChain)
        {
            // The caller's certificate object is kept as passed, with no null check; nothing here
            // ties it to an entry in KeyChain.
            Certificate = certificate;
            // The list reference is kept, not copied, so later changes the caller makes to it show
            // through KeyChain.
            KeyChain = keyChain;
        }
    }
}
