using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Request to create restore points.
    /// </summary>
    [DataContract]
    public class CreateRestorePointsRequestDto : Dto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="groupId">Group id.</param>
        /// <param name="description">Description of group.</param>
        public CreateRestorePointsRequestDto(
            RestorePointGroupIdDto groupId, 
            string description)
        {
            // No server id is passed to the Dto base here, unlike RestoreDeviceDto. Neither
            // argument is checked for null.
            GroupId = groupId;
            Description = description;
        }

        /// <summary>
        /// Restore point group id.
        /// </summary>
        [DataMember]
        public RestorePointGroupIdDto GroupId { get; private set; }

        /// <summary>
        /// Restore point groupd description.
        /// </summary>
        [DataMember]
        public string Description { get; private set; }
    }
}
