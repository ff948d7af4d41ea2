using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>
    /// Data Transfer Object describing the X509v3 certificate chains of 
    /// the trusted root certificates with X509v1 or greater certificates
    /// in a hierarchy.
    /// </summary>
    [DataContract]
    public class Dot1XTrustedCertificatesDto : Dto
    {
        /// <summary>
        /// Gets or sets the X509v3 certificate chains of the trusted root certificates 
        /// with X509v1 or greater certificates in a hierarchy.
        /// </summary>
        /// <value>
        /// The X509v3 certificate chains of the trusted root certificates
        /// with X509v1 or greater certificates in a hierarchy.
        /// </value>
        [DataMember]
        public List<X509Certificate2Collection> Chains { get; set; }
    }
}
