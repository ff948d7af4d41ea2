using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents privileges related to snapshot feature.
    /// </summary>
    [Dto]
    public class SnapshotPrivilegesDto : Dto
    {
        /// <summary>
        /// Gets or sets value indicating whether snapshots are prevented
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> IsSnapshotPrevented { get; set; }

        /// <summary>
        /// Gets if any privileges changed.
        /// </summary>
        [JsonIgnore]
        public bool HasAnyChanges => IsSnapshotPrevented.ValueChanged;
    }
}
