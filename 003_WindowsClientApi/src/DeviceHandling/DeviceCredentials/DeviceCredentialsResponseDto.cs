using System;
using System.Runtime.Serialization;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials
{
    /// <summary>
    /// The response from a request to get a device's credentials.
    /// This is essentially the response from a UnicastResponse query in WS discovery.
    /// </summary>
    [DataContract]
    public class DeviceCredentialsResponseDto
    {
        /// <summary>
        /// The constructor of <see cref="DeviceCredentialsResponseDto"/>.
        /// </summary>
        public DeviceCredentialsResponseDto(Guid deviceIdentifier,
            string macAddress,
            string model, 
            string manufacturer,
            bool isPasswordProtected,
            int maxPasswordLength,
            ErrorStatusDto errorStatusDto,
            SecurityMode securityMode,
            SecurityModesActive securityModeActive,
            bool isSupportingHttps,
            string interfaceId
            ) 
        {
            // Values are stored exactly as passed, with no null, empty or range checks. Callers
            // must validate MacAddress, Model and InterfaceId themselves. All properties are
            // get-only, so this constructor is the only place they are set.
            DeviceIdentifier = deviceIdentifier;
            MacAddress = macAddress;
            Model = model;
            Manufacturer = manufacturer;
            IsPasswordProtected = isPasswordProtected;
            // MaxPasswordLength is not checked here, so zero or a negative number reaches the
            // receiver unchanged.
            MaxPasswordLength = maxPasswordLength;
            ErrorStatusDto = errorStatusDto;
            // SecurityMode holds what the device supports and SecurityModeActive what it currently
            // runs. They are different types, and nothing here checks that the active mode is one
            // the device supports.
            SecurityMode = securityMode;
            SecurityModeActive = securityModeActive;
            IsSupportingHttps = isSupportingHttps;
            InterfaceId = interfaceId;
        }

        /// <summary>
        /// The device's unique identifier.
        /// </summary>
        [DataMember]
        public Guid DeviceIdentifier { get; }
        
        /// <summary>
        /// The device's mac address.
        /// </summary>
        [DataMember]
        public string MacAddress { get; }
        
        /// <summary>
        /// The device's model.
        /// </summary>
        [DataMember]
        public string Model { get; }
        
        /// <summary>
        /// The device's manufacturer.
        /// </summary>
        [DataMember]
        public string Manufacturer { get; }
        
        /// <summary>
        /// If the device's credentials are password protected.
        /// </summary>
        [DataMember]
        public bool IsPasswordProtected { get; }
        
        /// <summary>
        /// The maximum password length that the device's backend accepts.
        /// </summary>
        [DataMember]
        public int MaxPasswordLength { get; }

        /// <summary>
        /// The error status for this particular device.
        /// </summary>
        [DataMember]
        public ErrorStatusDto ErrorStatusDto { get; }

        /// <summary>
        /// The ChangeMode this device supports.
        /// </summary>
        [DataMember]
        public SecurityMode SecurityMode { get; }

        /// <summary>
        /// The SecurityMode that is this units current state.
        /// </summary>
        [DataMember]
        public SecurityModesActive SecurityModeActive { get; }

        /// <summary>
        /// If the device supports communicating over https 
        /// </summary>
        [DataMember]
        public bool IsSupportingHttps { get; }

        /// <summary>
        /// The interfaceId of the device this response comes from
        /// </summary>
        [DataMember]
        public string InterfaceId { get; }
    }
}
