using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Schedule
{
    /// <summary>
    /// A specific timeslot related to a schedule. This timeslot is relative to a day and is thus independent of
    /// the date and only consider hour, minute and seconds when considering if now is in the specific timeslot.
    /// </summary>
    [DataContract]
    public class TimeslotDailyDto : TimeslotDto
    {
        /// <summary>
        /// Initialize the <see cref="TimeslotDailyDto"/> object.
        /// </summary>
        public TimeslotDailyDto(int? id, int? version, int hour, int minute, int second, string duration)
            : base(id, version, hour, minute, second, duration)
        {
        }
    }
}
