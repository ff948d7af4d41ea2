using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Data transfer object for certificate.
    /// </summary>
    [DataContract]
    public class CertificateInfoItemDto : Dto
    {
        /// <summary>
        /// Gets or sets the raw bytes of the X.509 certificate.
        /// </summary>
        [DataMember]
        public byte[] RawData { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="CertificateInfoItemDto"/> class.
        /// </summary>
        public CertificateInfoItemDto()
        {
        }
    }
}
