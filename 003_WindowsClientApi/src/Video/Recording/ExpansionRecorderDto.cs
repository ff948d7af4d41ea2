/*
 * Storage record for an expansion recorder: its device id and its total and used capacity, with
 * id, version and status kept by StorageDto.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public class ExpansionRecorderDto : StorageDto
    {

        /// <summary>
        /// Capacity is given as used rather than free; with 1000 total and 400 used, free space is
        /// 600.
        /// </summary>
        public ExpansionRecorderDto(int? id, int? version, EntityIdDto deviceId, RecordingDiskStatus status, ulong totalCapacity, ulong usedCapacity)
            : base(id, version, status)
        {
            DeviceId = deviceId;
            TotalCapacity = totalCapacity;
            UsedCapacity = usedCapacity;
        }

        /// <summary>
        /// Protected, so derived types can build an instance without values.
        /// </summary>
        protected ExpansionRecorderDto() { }

        [DataMember]
        public EntityIdDto DeviceId { get; private set; }

        [DataMember]
        public ulong TotalCapacity { get; private set; }

        [DataMember]
        public ulong UsedCapacity { get; private set; }
    }
}
