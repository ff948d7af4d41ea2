/*
 * Data contract enum of door station states; Undefined comes first, so it is the default value.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum DoorStationStateDto
    {
        [EnumMember]
        Undefined,

        [EnumMember]
        Calling,

        [EnumMember]
        Idle,

        [EnumMember]
        Active
    }
}
