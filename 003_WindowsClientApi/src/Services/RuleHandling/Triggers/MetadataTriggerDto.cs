/*
 * A metadata trigger DTO that extends TriggerDto with an optional camera id, an optional device id
 * and a hysteresis span. The two public constructors differ only in whether a server id is passed
 * to the base.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Triggers
{
    [DataContract]
    public class MetadataTriggerDto : TriggerDto
    {
        public MetadataTriggerDto(int? id, int? version, TriggerType triggerType)
            : base(id, version, triggerType)
        {
        }

        public MetadataTriggerDto(Guid serverId, int? id, int? version, TriggerType triggerType)
            : base(serverId, id, version, triggerType)
        {
        }

        MetadataTriggerDto()
        {
        }

        [DataMember]
        public int? CameraId { get; set; }

        [DataMember]
        public int? DeviceId { get; set; }

        /// <summary>
        /// Not nullable, so it stays TimeSpan.Zero unless it is assigned.
        /// </summary>
        [DataMember]
        public TimeSpan Hysteresis { get; set; }
    }
}
