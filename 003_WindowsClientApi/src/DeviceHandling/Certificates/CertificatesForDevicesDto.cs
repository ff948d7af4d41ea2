/*
 * Bundles two read-only lists, one of device-to-certificate mappings and one of
 * Dot1XCertificateDto entries, into one contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
namespace WindowsClientApi.DeviceHandling.Certificates
{
    [DataContract]
    public class CertificatesForDevicesDto : Dto
    {
        /// <summary>
        /// Keeps the list references that are passed in, without copying them or checking for null.
        /// </summary>
        public CertificatesForDevicesDto(
            IReadOnlyList<DeviceCertificateMappingDto> deviceCertificateMappings,
            IReadOnlyList<Dot1XCertificateDto> certificates)
        {
            DeviceCertificateMappings = deviceCertificateMappings;
            Certificates = certificates;
        }
        [DataMember]
        public IReadOnlyList<DeviceCertificateMappingDto> DeviceCertificateMappings { get; }
        [DataMember]
        public IReadOnlyList<Dot1XCertificateDto> Certificates { get; }
    }
}
