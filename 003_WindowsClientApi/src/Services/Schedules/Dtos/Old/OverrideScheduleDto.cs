/*
 * Data contract pairing one ActiveDate with its own timeslot list; the DBDto base keeps id and
 * version, and ScheduleConfigurationDto holds a list of these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos.Old
{
    [DataContract]
    public class OverrideScheduleDto : DBDto
    {
        /// <summary>
        /// Starts Timeslots empty so callers can add to it without a null check.
        /// </summary>
        public OverrideScheduleDto(int? id, int? version) : base(id, version)
        {
            Timeslots = new List<TimeslotDto>();
        }

        /// <summary>
        /// Keeps the given list reference as is, so a null argument leaves Timeslots null.
        /// </summary>
        public OverrideScheduleDto(int? id, int? version, DateTime activeDate,
            IList<TimeslotDto> timeslots) : base(id, version)
        {
            ActiveDate = activeDate;
            Timeslots = timeslots;
        }

        private OverrideScheduleDto()
            : base(null, null)
        {
        }

        [DataMember]
        public DateTime ActiveDate { get; set; }

        [DataMember]
        public IList<TimeslotDto> Timeslots { get; set; }
    }
}
