/*
 * Carries the details of a device that has been added, as a data contract. Every property is a
 * DataMember, so all of them, including the device username and password, are part of the
 * serialized form.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DataContract]
    public class RestDeviceAddedDto : Dto
    {
        /// <summary>
        /// Passes the server GUID to the base Dto constructor. The parameterless overload calls the
        /// base parameterless constructor instead.
        /// </summary>
        public RestDeviceAddedDto(Guid serverGuid) : base(serverGuid) {}

        public RestDeviceAddedDto() {}

        [DataMember] public int Id { get; set; }

        [DataMember] public string MacAddress { get; set; }

        [DataMember] public string Model { get; set; }

        [DataMember] public string Manufacturer { get; set; }

        [DataMember] public string FirmwareVersion { get; set; }

        [DataMember] public string Address { get; set; }

        [DataMember] public string Hostname { get; set; }

        [DataMember] public int HttpPort { get; set; }

        [DataMember] public int HttpsPort { get; set; }

        [DataMember] public int SecurityMode { get; set; }

        [DataMember] public string DeviceUsername { get; set; }

        [DataMember] public string DevicePassword { get; set; }

        [DataMember] public string ProductType { get; set; }
    }

}
