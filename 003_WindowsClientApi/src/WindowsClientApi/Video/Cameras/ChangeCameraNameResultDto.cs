namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Dto after changing camera name.
    /// </summary>
    [DataContract]
    public class ChangeCameraNameResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeCameraNameResultDto"/> class.
        /// </summary>
        public ChangeCameraNameResultDto(int entityId, string name)
        {
            // Name is the stored name, which the receiver can compare with the requested one.
            // Unlike the request, no server id is passed to the base.
            EntityId = entityId;
            Name = name;
        }

        /// <summary>
        /// Gets id of saved entity.
        /// </summary>
        [DataMember]
        public int EntityId { get; private set; }

        /// <summary>
        /// Gets saved name of entity.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }
    }
}
