using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents a set of system-wide privileges for user.
    /// </summary>
    [Dto]
    public class SystemPrivilegesDto : Dto
    {
        /// <summary>
        /// Gets or sets value indicating whether detailed device info Api access is enabled
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsDetailedDeviceInfoApiAccessEnabled { get; set; }

        /// <summary>
        /// Gets if any privileges changed.
        /// </summary>
        [JsonIgnore]
        public bool HasAnyChanges => IsDetailedDeviceInfoApiAccessEnabled.ValueChanged;
    }
}
