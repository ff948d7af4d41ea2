/*
 * Storage entry for an expansion recorder. It adds the owning device id and the total and used
 * capacity to the record and disk status handled by StorageDto.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.StorageManagement
{
    [DataContract]
    public class ExpansionRecorderDto : StorageDto
    {
        public ExpansionRecorderDto(StorageRecordDto storageEntity,
            EntityIdDto deviceId,
            DiskStatus status,
            ulong totalCapacity,
            ulong usedCapacity)
            : base(storageEntity, status)
        {
            DeviceId = deviceId;
            TotalCapacity = totalCapacity;
            UsedCapacity = usedCapacity;
        }

        [DataMember]
        public EntityIdDto DeviceId { get; private set; }

        /// <summary>
        /// Both capacities are unsigned and stored as given. The constructor does not compare them,
        /// so UsedCapacity is not limited to TotalCapacity here.
        /// </summary>
        [DataMember]
        public ulong TotalCapacity { get; private set; }

        [DataMember]
        public ulong UsedCapacity { get; private set; }
    }
}
