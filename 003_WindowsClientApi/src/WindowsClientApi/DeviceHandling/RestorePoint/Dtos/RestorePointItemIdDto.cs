using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point item id.
    /// </summary>
    [DataContract]
    public class RestorePointItemIdDto : Dto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="id">Restore point item id.</param>
        public RestorePointItemIdDto(Guid id)
        {
            // No ServerId is set by this constructor, and the class defines no equality of its
            // own, unlike RestorePointIdDto.
            Id = id;
        }

        /// <summary>
        /// Restore point id.
        /// </summary>
        [DataMember]
        public Guid Id { get; private set; }
    }
}
