namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Dto for changing camera name.
    /// </summary>
    [DataContract]
    public class ChangeCameraNameDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeCameraNameDto"/> class.
        /// </summary>
        public ChangeCameraNameDto(Guid serverId, int entityId, string newName)
        : base(serverId)
        {
            // EntityId selects the camera to rename on the server given to the base. NewName is
            // passed through unchecked, so an empty or null name reaches the receiver as is.
            EntityId = entityId;
            NewName = newName;
        }

        /// <summary>
        /// Gets id of entity to save.
        /// </summary>
        [DataMember]
        public int EntityId { get; private set; }

        /// <summary>
        /// Gets the new name to be set.
        /// </summary>
        [DataMember]
        public string NewName { get; private set; }
    }
}
