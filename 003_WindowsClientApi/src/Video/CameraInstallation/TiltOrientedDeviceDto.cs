/*
 * Describes a discovered device for tilt orientation. It holds an identifier, a MAC address, a
 * model, password protection and the maximum password length, an error status, and whether the
 * device has several view areas. Every value is set once in the constructor and exposed read-only,
 * apart from the serializer.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.DeviceHandling.DeviceDiscovery;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class TiltOrientedDeviceDto
    {
        public TiltOrientedDeviceDto(
            Guid deviceIdentifier,
            string macAddress,
            string model,
            bool isPasswordProtected,
            int maxPasswordLength,
            ErrorStatusDto errorStatusDto,
            bool isViewAreaDevice)
        {
            DeviceIdentifier = deviceIdentifier;
            MacAddress = macAddress;
            Model = model;
            IsPasswordProtected = isPasswordProtected;
            // Stored unchecked, so a zero or negative maximum password length passes through as
            // given.
            MaxPasswordLength = maxPasswordLength;
            ErrorStatusDto = errorStatusDto;
            // The constructor's isViewAreaDevice argument is what becomes HasMultipleViewAreas.
            // Callers set the multiple-view-area flag through that parameter name.
            HasMultipleViewAreas = isViewAreaDevice;
        }

        [DataMember]
        public Guid DeviceIdentifier { get; private set; }

        [DataMember]
        public string MacAddress { get; private set; }

        [DataMember]
        public string Model { get; private set; }

        [DataMember]
        public bool IsPasswordProtected { get; private set; }

        [DataMember]
        public int MaxPasswordLength { get; private set; }

        [DataMember]
        public ErrorStatusDto ErrorStatusDto { get; private set; }

        [DataMember]
        public bool HasMultipleViewAreas { get; private set; }
    }
}
