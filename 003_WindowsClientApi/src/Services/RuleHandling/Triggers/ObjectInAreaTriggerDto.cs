/*
 * Describes a serializable rule trigger that always passes TriggerType.ObjectDetection to its
 * base, plus an optional camera id, an optional device id and a hysteresis time.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Triggers
{
    [DataContract]
    public class ObjectInAreaTriggerDto : TriggerDto
    {
        public ObjectInAreaTriggerDto(int? id, int? version) : base(id, version, TriggerType.ObjectDetection)
        {}

        /// <summary>
        /// The private fields, not their properties, carry the DataMember marks, so the serialized
        /// names come from the fields; renaming cameraId or hysteresis changes the contract.
        /// </summary>
        [DataMember]
        private int? cameraId;
        public int? CameraId
        {
            get { return cameraId; }
            set { cameraId = value; }
        }

        [DataMember]
        public int? DeviceId { get; set; }

        [DataMember]
        private TimeSpan hysteresis;
        public TimeSpan Hysteresis
        {
            get { return hysteresis; }
            set { hysteresis = value; }
        }
    }
}
