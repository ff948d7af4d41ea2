/*
 * Data contract for a restore point group as shown to the UI. It bundles the group ID, an optional
 * global ID, description, timestamp, group type and the group's device restore points, all fixed
 * by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public class RestorePointGroupUiDto
    {
        [DataMember]
        public RestorePointGroupIdDto GroupId { get; }
        /// <summary>
        /// Nullable, so a group can exist without a global ID.
        /// </summary>
        [DataMember]
        public Guid? GlobalId { get; }
        [DataMember]
        public string Description { get; }
        [DataMember]
        public DateTime Timestamp { get; }
        [DataMember]
        public RestorePointGroupType RestorePointGroupTypeDto { get; }
        /// <summary>
        /// The constructor stores the caller's list reference itself, so later changes to that list
        /// show up here.
        /// </summary>
        [DataMember]
        public IList<RestorePointDeviceUiDto> RestorePointDtos { get; }

        public RestorePointGroupUiDto(RestorePointGroupIdDto groupId, Guid? globalId, string description, DateTime timestamp, RestorePointGroupType restorePointGroupTypeDto, IList<RestorePointDeviceUiDto> restorePointDtos)
        {
            GroupId = groupId;
            GlobalId = globalId;
            Description = description;
            Timestamp = timestamp;
            RestorePointGroupTypeDto = restorePointGroupTypeDto;
            RestorePointDtos = restorePointDtos;
        }
    }
}
