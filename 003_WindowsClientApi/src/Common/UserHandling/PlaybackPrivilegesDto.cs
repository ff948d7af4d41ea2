using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents server playback and data export privileges for user.
    /// </summary>
    [Dto]
    public class PlaybackPrivilegesDto : Dto
    {
        /// <summary>
        /// Gets or sets a value indicating whether playback is limited.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsPlaybackLimited { get; set; }

        /// <summary>
        /// Gets or sets a playback time limit in minutes.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<int?> PlaybackLimit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether exporting video and audio recordings is prevented.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsExportPrevented { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether incident reports are enabled.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsIncidentReportEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether any privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool HasAnyChanges =>
            IsPlaybackLimited.ValueChanged ||
            PlaybackLimit.ValueChanged ||
            IsExportPrevented.ValueChanged ||
            IsIncidentReportEnabled.ValueChanged;
    }
}
