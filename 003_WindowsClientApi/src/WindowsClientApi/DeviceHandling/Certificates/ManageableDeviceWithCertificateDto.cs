/*
 * Pairs a device id with that device's certificate, which may be null.
 */
using JetBrains.Annotations;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    /// <summary>ManageableDeviceWithCertificateDto</summary>
    [Dto]
    public class ManageableDeviceWithCertificateDto : Dto
    {
        /// <summary>Constructor</summary>
        public ManageableDeviceWithCertificateDto(IdDto deviceId, [CanBeNull]DeviceCertificateDto deviceCertificateDto, bool isSuccess)
        {
            // Only the device id and certificate are stored; the isSuccess argument is not kept in
            // any property.
            DeviceId = deviceId;
            // May be null, per the CanBeNull parameter.
            DeviceCertificateDto = deviceCertificateDto;
        }

        /// <summary>Constructor</summary>
        public ManageableDeviceWithCertificateDto() { }

        /// <summary>The device id for which the settings are queried.</summary>
        [JsonInclude]
        public IdDto DeviceId { get; set; }

        /// <summary>
        /// Holds the certificate passed to the constructor, or null.
        /// </summary>
        [JsonInclude]
        public DeviceCertificateDto DeviceCertificateDto { get; set; }
    }
}
