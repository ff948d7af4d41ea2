/*
 * Schedule type enum; Unknown is 0, the value ScheduleConfigurationDto keeps when a constructor
 * doesn't set it.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Schedules.Dtos.Old
{
    [DataContract]
    public enum ScheduleTypeDto
    {
        [EnumMember]
        Unknown,

        [EnumMember]
        Never,

        [EnumMember]
        Always,

        [EnumMember]
        Custom,

        [EnumMember]
        ServerInternal
    }
}
