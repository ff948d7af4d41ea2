using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents server logs privileges for user.
    /// </summary>
    [Dto]
    public class LogsPrivilegesDto : Dto
    {
        /// <summary>
        /// Gets or sets a value indicating whether access to logs is prevented.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsLogsPrevented { get; set; }
        
        /// <summary>
        /// Gets a value indicating whether any privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool HasAnyChanges => IsLogsPrevented.ValueChanged;
    }
}
