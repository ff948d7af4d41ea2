/*
 * Data contract enum of recording disk states; Ok comes first, so it is the default value, and the
 * other members name problems.
 */
namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum RecordingDiskStatus
    {
        [EnumMember]
        Ok,
        [EnumMember]
        Unavailable,
        [EnumMember]
        NoPermissions,
        [EnumMember]
        InsufficientCapacity,
        [EnumMember]
        InsufficientFreeSpace
    }
}
