using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point group dto. Contains information about a group of restore points.
    /// A group of restore points requires an id, description and timestamp.
    /// </summary>
    [DataContract]
    public class RestorePointGroupDto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="groupId">Restore point group id.</param>
        /// <param name="description">Restore point group description.</param>
        /// <param name="timestamp">Restore point group timestamp.</param>
        /// <param name="restorePointGroupTypeDto">Restore point group type.</param>
        /// <param name="restorePointDtos">List of restorepoints.</param>
        public RestorePointGroupDto(
            RestorePointGroupIdDto groupId,
            string description,
            DateTime timestamp,
            RestorePointGroupTypeDto restorePointGroupTypeDto,
            IList<RestorePointDto> restorePointDtos)
        {
            // The arguments are stored unchecked, and the list is kept by reference. GroupId has a
            // public setter while every other property is private, so only the group id can be
            // reassigned after construction.
            GroupId = groupId;
            Description = description;
            Timestamp = timestamp;
            RestorePointGroupTypeDto = restorePointGroupTypeDto;
            RestorePointDtos = restorePointDtos;
        }

        /// <summary>
        /// Restore point group id.
        /// </summary>
        [DataMember]
        public RestorePointGroupIdDto GroupId { get; set; }

        /// <summary>
        /// Restore point group description.
        /// </summary>
        [DataMember]
        public string Description { get; private set; }

        /// <summary>
        /// Restore point group timestamp.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; private set; }

        /// <summary>
        /// Restore point group type.
        /// </summary>
        [DataMember]
        public RestorePointGroupTypeDto RestorePointGroupTypeDto { get; private set; }

        /// <summary>
        /// Restore point dtos that this restore point group contains.
        /// </summary>
        [DataMember]
        public IList<RestorePointDto> RestorePointDtos { get; private set; }
    }
}
