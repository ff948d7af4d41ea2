using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents a user privilege for an event category.
    /// </summary>
    [Dto]
    public class EventCategoryPrivilegesDto : Dto
    {
        /// <summary>
        /// Returns or sets a unique identifier for the event category.
        /// </summary>
        [JsonInclude]
        public int EventCategoryId { get; set; }
        
        /// <summary>
        /// Returns or sets a display name for the event category.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether user has permissions to assign a context to the event category.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> Assign { get; set; }
        
        /// <summary>
        /// Returns or sets a flag that indicates whether user has permissions to revoke a context from the event category.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> Unassign { get; set; }

        /// <summary>
        /// Returns or sets a flag that indicates whether user has an access to the event category.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> HasAccess { get; set; }

        /// <summary>
        /// Gets a flag that indicates whether any event category privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool AnyChanges
        {
            get
            {
                // Evaluation short-circuits left to right, so a later flag is read only when the
                // earlier ones are unchanged. Any of the three that is null throws
                // NullReferenceException once it is reached. A new change-aware flag must be added
                // here, or its edits go unreported.
                return Assign.ValueChanged || Unassign.ValueChanged || HasAccess.ValueChanged;
            }
        }

        /// <summary>
        /// All three change-aware flags stay null here until they are assigned.
        /// </summary>
        public EventCategoryPrivilegesDto()
        { }
    }
}
