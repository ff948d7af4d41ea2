/*
 * Pairs a door station's device id with the ids of its cameras for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions
{
    [DataContract]
    public class DoorStationDto
    {
        public DoorStationDto(IdDto deviceId, IReadOnlyList<IdDto> cameras)
        {
            DeviceId = deviceId;
            Cameras = cameras;
        }

        /// <summary>
        /// The private setters leave the values to the constructor, or to the serializer when it
        /// deserializes.
        /// </summary>
        [DataMember]
        public IdDto DeviceId { get; private set; }

        [DataMember]
        public IReadOnlyList<IdDto> Cameras { get; private set; }
    }
}
