/*
 * Data-contract keys for client log fields. The numbers are explicit, so an int cast gives those
 * values rather than 0 to 4.
 */
namespace WindowsClientApi.Common.LogHandling.Dtos
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ClientLogKey
    {
        [EnumMember]
        Name = 0,

        [EnumMember]
        DateTime = 8,

        [EnumMember]
        ExportIntervalStart = 43,

        [EnumMember]
        ExportIntervalEnd = 44,

        [EnumMember]
        ExportIsVideoRedacted = 66,
    }
}
