/*
 * Pairs one device tag's data with the kind of database modification applied to it, as a
 * serializable change record.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceTags
{
    [DtoAttribute]
    public class DeviceTagChangedDto
    {
        public DeviceTagChangedDto(DeviceTagDto deviceTag, DatabaseModification status)
        {
            DeviceTag = deviceTag;
            Modification = status;
        }

        /// <summary>
        /// Used when deserializing; the properties are then set one by one.
        /// </summary>
        public DeviceTagChangedDto()
        {
        }

        [JsonInclude]
        public DeviceTagDto DeviceTag { get; set; }

        [JsonInclude]
        public DatabaseModification Modification { get; set; }
    }
}
