/*
 * Lists the states a recorded storage block can be in, each serialized by its member name.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    [DataContract]
    public enum BlockStorageStatus
    {
        [EnumMember]
        Available,

        [EnumMember]
        NotRecorded,

        /// <summary>
        /// Removed.
        /// </summary>
        [EnumMember]
        Removed,

        [EnumMember]
        Missing,
    }
}
