/*
 * Schedule kinds for data contracts; EnumMember on each value lets DataContractSerializer send
 * every one of them by name.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    using System.Runtime.Serialization;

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
