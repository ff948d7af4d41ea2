using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Represents privileges for a view.
    /// </summary>
    [Dto]
    public class ViewPrivilegesDto : Dto
    {
        /// <summary>
        /// Unique id for the view.
        /// </summary>
        [JsonInclude]
        public int ViewId { get; set; }

        /// <summary>
        /// Display name for the view.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Flag if user has watch access to the view.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> WatchAccess { get; set; }

        /// <summary>
        /// Flag if user has edit access to the view.
        /// </summary>
        [JsonInclude]
        public ChangeAwareDto<bool?> EditAccess { get; set; }

        /// <summary>
        /// Flag if any privileges have changed.
        /// </summary>
        [JsonIgnore]
        public bool AnyChanges
        {
            get
            {
                // EditAccess is read first, and WatchAccess is read only when EditAccess is
                // unchanged. Either one being null throws NullReferenceException once it is
                // reached, and nothing in this type initializes them.
                return EditAccess.ValueChanged || WatchAccess.ValueChanged;
            }
        }
    }
}
