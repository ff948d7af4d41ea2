/*
 * How a schedule repeats; with no explicit values Undefined is 0, so unset fields read as
 * Undefined.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Schedules.Dtos.Old
{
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
