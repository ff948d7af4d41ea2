/*
 * How a schedule's timeslots repeat, daily or weekly, with Undefined as the zero value.
 */
namespace WindowsClientApi.Services.RuleHandling.Schedule
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum RecurrenceTypeDto
    {
        [EnumMember]
        Undefined,

        [EnumMember]
        Daily,

        [EnumMember]
        Weekly
    }
}
