/*
 * Describes a device found during discovery: its connection, API mode, MAC address, discovery ID,
 * model, manufacturer, password state and limit, HTTPS support and error status. The constructor
 * fills every value. Four of them stay publicly settable afterwards, so later steps can revise
 * them on the same object.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;
    using Devices;
    using WindowsClientApi.Common;

    [DataContract]
    public class DiscoveredDeviceDto : Dto
    {
        /// <summary>
        /// Stores every argument as given. No value is validated or normalized.
        /// </summary>
        public DiscoveredDeviceDto(
            DeviceConnection deviceConnection,
            ApiModeDto apiMode,
            string macAddress,
            string discoveryId,
            string model,
            string manufacturer,
            bool? isPasswordProtected,
            int maxPasswordLength,
            bool isSupportingHttps,
            ErrorStatusDto errorStatusDto)
        {
            DeviceConnection = deviceConnection;
            ApiMode = apiMode;
            MacAddress = macAddress;
            DiscoveryId = discoveryId;
            Model = model;
            Manufacturer = manufacturer;
            IsPasswordProtected = isPasswordProtected;
            MaxPasswordLength = maxPasswordLength;
            IsSupportingHttps = isSupportingHttps;
            ErrorStatusDto = errorStatusDto;
        }

        /// <summary>
        /// DeviceConnection, Model, IsPasswordProtected and ErrorStatusDto have public setters and
        /// can change after construction. The rest are fixed except through deserialization.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection { get; set; }

        [DataMember]
        public ApiModeDto ApiMode { get; private set; }

        [DataMember]
        public string MacAddress { get; private set; }

        [DataMember]
        public string DiscoveryId { get; private set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string Manufacturer { get; private set; }

        /// <summary>
        /// Nullable, so null leaves the password state unset, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsPasswordProtected { get; set; }

        /// <summary>
        /// Stored without a range check, so zero or negative values pass through unchanged.
        /// </summary>
        [DataMember]
        public int MaxPasswordLength { get; private set; }

        [DataMember]
        public bool IsSupportingHttps { get; private set; }

        [DataMember]
        public ErrorStatusDto ErrorStatusDto { get; set; }
    }
}
