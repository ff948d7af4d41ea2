using System.Runtime.Serialization;

using WindowsClientApi.Services.StorageManagement.StorageIdentification;

namespace WindowsClientApi.Services.StorageManagement
{
    [DataContract]
    public class AcrDto : StorageDto
    {
        #region Constructors

        /// <summary>
        /// Capacities are byte counts. For example, 500000000000 total with 125000000000 free means
        /// a quarter of the storage is unused. Neither value is checked, so free can exceed total.
        /// </summary>
        public AcrDto(StorageRecordDto storageEntity, Common.EntityIdDto deviceId, DiskStatus status, ulong totalCapacity, ulong freeCapacity)
            : base(storageEntity, status)
        {
            DeviceId = deviceId;
            TotalCapacity = totalCapacity;
            FreeCapacity = freeCapacity;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Identifier for the underlying device.
        /// </summary>
        [DataMember]
        public Common.EntityIdDto DeviceId { get; private set; }

        /// <summary>
        /// Total storage capacity in bytes.
        /// </summary>
        [DataMember]
        public ulong TotalCapacity { get; private set; }

        /// <summary>
        /// Free amount of storage in bytes.
        /// </summary>
        [DataMember]
        public ulong FreeCapacity { get; private set; }

        #endregion
    }
}
