using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.Devices
{
    /// <summary>
    /// Describes the status of strict security mode on the device.
    /// </summary>
    [DataContract]
    public enum StrictSecurityModeStatusDto
    {
        /// <summary>
        /// The status of strict security mode is unknown or unreadable.
        /// </summary>
        [EnumMember]
        Unknown,

        /// <summary>
        /// Strict security mode is enabled.
        /// </summary>
        [EnumMember]
        Enabled,

        /// <summary>
        /// Strict security mode is disabled.
        /// </summary>
        [EnumMember]
        Disabled,

        /// <summary>
        /// The SECURITY_MODE_STATUS is not recognized by the device.
        /// </summary>
        [EnumMember]
        UnsupportedDevice
    }
}
