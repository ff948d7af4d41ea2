/*
 * Bit flags for active transports and authentication schemes; members combine bitwise, so Https |
 * Digest is 0x0A.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [Flags]
    [DataContract]
    public enum SecurityModesActive
    {
        [EnumMember]
        None = 0x00,
        [EnumMember]
        Http = 0x01,
        [EnumMember]
        Https = 0x02,
        [EnumMember]
        Basic = 0x04,
        [EnumMember]
        Digest = 0x08
    }
}
