/*
 * A timeslot's start time as separate hour, minute and second, a duration held as a string, and an
 * optional weekday.
 */
namespace WindowsClientApi.Services.RuleHandling.Schedule
{
    using System;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class TimeslotDto : DBDto
    {
        /// <summary>
        /// Calls the parameterless DBDto base and sets nothing, so every value stays at its
        /// default.
        /// </summary>
        public TimeslotDto()
        {
        }

        /// <summary>
        /// Hour, minute and second are stored without range checks. weekDay is null when omitted.
        /// </summary>
        public TimeslotDto(int? id, int? version, int hour, int minute, int second, string duration, DayOfWeek? weekDay = null)
            : base(id, version)
        {
            Hour = hour;
            Minute = minute;
            Second = second;
            Duration = duration;
            WeekDay = weekDay;
        }

        [DataMember]
        public int Hour { get; set; }

        [DataMember]
        public int Minute { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public int Second { get; set; }

        [DataMember]
        public DayOfWeek? WeekDay { get; set; }
    }
}
