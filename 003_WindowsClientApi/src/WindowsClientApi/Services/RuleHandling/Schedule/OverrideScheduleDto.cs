/*
 * One dated override for a schedule: the day it applies to and the timeslots used on that day.
 */
namespace WindowsClientApi.Services.RuleHandling.Schedule
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class OverrideScheduleDto : DBDto
    {
        public OverrideScheduleDto(int? id, int? version) : base(id, version)
        {
            // Starts as an empty list, so Timeslots is not null after construction. The setter can
            // still replace it.
            Timeslots = new List<TimeslotDto>();
        }

        [DataMember]
        public DateTime ActiveDate { get; set; }

        [DataMember]
        public IList<TimeslotDto> Timeslots { get; set; }
    }
}
