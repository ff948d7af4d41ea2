using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore device config to previous config.
    /// </summary>
    [DataContract]
    public class RestoreDeviceDto : Dto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="device">Device to restore.</param>
        /// <param name="restorePointId">The restore point id to restore from.</param>
        /// <param name="typesToRestore">Restore point types to restore.</param>
        /// <param name="itemsToRestore">Specific items to restore.</param>
        public RestoreDeviceDto(
            IdDto device,
            Guid restorePointId,
            IList<RestorePointItemTypeDto> typesToRestore,
            IList<RestorePointItemIdDto> itemsToRestore)
            : base(device.ServerId)
        {
            // The base call reads device.ServerId, so a null device throws NullReferenceException
            // before any assignment. The lists are stored by reference, not copied, so later
            // changes by the caller show up here.
            Device = device;
            RestorePointId = restorePointId;
            TypesToRestore = typesToRestore;
            ItemsToRestore = itemsToRestore;
        }

        /// <summary>
        /// Device to restore.
        /// </summary>
        [DataMember]
        public IdDto Device { get; private set; }

        /// <summary>
        /// Restore point id.
        /// </summary>
        [DataMember]
        public Guid RestorePointId { get; private set; }

        /// <summary>
        /// The Restore point types to restore.
        /// </summary>
        [DataMember]
        public IList<RestorePointItemTypeDto> TypesToRestore { get; private set; }

        /// <summary>
        /// The specific items to restore.
        /// </summary>
        [DataMember]
        public IList<RestorePointItemIdDto> ItemsToRestore { get; private set; }
    }
}
