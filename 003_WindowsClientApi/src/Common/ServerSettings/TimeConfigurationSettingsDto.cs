/*
 * Carries one server time setting, whether device NTP configuration is enabled, as a serializable
 * data contract.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [DataContract]
    public class TimeConfigurationSettingsDto : Dto
    {
        public TimeConfigurationSettingsDto(bool isDeviceNtpConfigurationEnabled)
        {
            IsDeviceNtpConfigurationEnabled = isDeviceNtpConfigurationEnabled;
        }

        /// <summary>
        /// The private setter keeps callers from changing the flag; only the constructor or
        /// deserialization sets it.
        /// </summary>
        [DataMember]
        public bool IsDeviceNtpConfigurationEnabled { get; private set; }
    }
}
