using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point item dto. A restore point group consists of multiple restore point items.
    /// </summary>
    [DataContract]
    public class RestorePointItemDto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="id">Id of restore point item.</param>
        /// <param name="name">Restore point itemname.</param>
        /// <param name="value">Restore point item value.</param>
        /// <param name="currentValue">Current value of restore point item. This to display which current value is stored before being reset.</param>
        /// <param name="itemType">Information about type of item.</param>
        /// <param name="isRecommended">Whether restore point item is recommended.</param>
        public RestorePointItemDto(
            RestorePointItemIdDto id,
            string name,
            string value,
            string currentValue,
            RestorePointItemTypeDto itemType,
            bool isRecommended)
        {
            // The assignments are independent of each other, so their order does not matter.
            // CurrentValue is optional and may be null. Name and value are not checked.
            CurrentValue = currentValue;
            Value = value;
            Name = name;
            ItemType = itemType;
            IsRecommended = isRecommended;
            Id = id;
        }

        /// <summary>
        /// Restore point item's id.
        /// </summary>
        [DataMember]
        public RestorePointItemIdDto Id { get; private set; }

        /// <summary>
        /// Restore point item type.
        /// </summary>
        [DataMember]
        public RestorePointItemTypeDto ItemType { get; private set; }

        /// <summary>
        /// Restore point item name.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// Restore point item value.
        /// </summary>
        [DataMember]
        public string Value { get; private set; }

        /// <summary>
        /// Current value of restore point item. This to display which current value is stored before being reset. Optional.
        /// </summary>
        [DataMember]
        public string CurrentValue { get; private set; }

        /// <summary>
        /// Whether restore point item is recommended.
        /// </summary>
        [DataMember]
        public bool IsRecommended { get; private set; }
    }
}
