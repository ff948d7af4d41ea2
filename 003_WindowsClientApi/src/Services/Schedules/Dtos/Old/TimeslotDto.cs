/*
 * Data contract for one time of day given as hour, minute and second, with a duration kept as text
 * and an optional weekday, plus id and version from DBDto.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Schedules.Dtos.Old
{
    [DataContract]
    public class TimeslotDto : DBDto
    {
        public TimeslotDto() : base()
        {
        }

        /// <summary>
        /// Copies the values without range checks; weekDay is null when omitted.
        /// </summary>
        public TimeslotDto(int? id, int? version, int hour, int minute, int second, string duration, DayOfWeek? weekDay = null) : base(id, version)
        {
            this.Hour = hour;
            this.Minute = minute;
            this.Second = second;
            this.Duration = duration;
            this.WeekDay = weekDay;
        }

        [DataMember]
        public int Hour { get; set; }

        [DataMember]
        public int Minute { get; set; }

        /// <summary>
        /// Kept as a string; nothing here parses it.
        /// </summary>
        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public int Second { get; set; }

        [DataMember]
        public DayOfWeek? WeekDay { get; set; }

    }
}
