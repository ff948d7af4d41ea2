using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Schedule
{
    /// <summary>
    /// A specific timeslot related to a schedule. This timeslot is relative to a day and is thus independent of
    /// the date and only consider hour, minute and seconds when considering if now is in the specific timeslot.
    /// Each timeslot related to a schedule repeat weekly has an associated day of week.
    /// </summary>
    [DataContract]
    public sealed class TimeslotRepeatWeeklyDto : TimeslotDto
    {
        /// <summary>
        /// This is the property that sets the associated day of week for this timeslot when the schedule type is
        /// <see cref="RecurrenceType.RepeatWeekly"/>.
        /// </summary>
        [DataMember] private DayOfWeek dayOfWeek;
        
        /// <summary>
        /// Initialize the <see cref="TimeslotRepeatWeeklyDto"/> object.
        /// </summary>
        public TimeslotRepeatWeeklyDto()
        {   
        }

        /// <summary>
        /// Initialize the <see cref="TimeslotRepeatWeeklyDto"/> object.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        /// <param name="dayOfWeek"></param>
        /// <param name="duration"></param>
        public TimeslotRepeatWeeklyDto(int? id, int? version, int hour, int minute, int second, DayOfWeek dayOfWeek, string duration) : 
            base(id, version, hour, minute, second, duration)
        {
            // Only the weekday is added here; hour, minute, second and duration go to TimeslotDto.
            // Any DayOfWeek value, including an undefined one such as (DayOfWeek)9, is accepted.
            // The parameterless constructor leaves it at its default, Sunday.
            this.dayOfWeek = dayOfWeek;
        }

        /// <summary>
        /// This is the property that gets or sets the day of week for this timeslot when the schedule type is
        /// <see cref="RecurrenceType.RepeatWeekly"/>.
        /// </summary>
        public DayOfWeek Weekday
        {
            // The [DataMember] field is serialized, not this property, so renaming dayOfWeek
            // changes the data contract.
            get { return dayOfWeek; }
            set { dayOfWeek = value; }
        }
    }
}
