/*
 * Lists the local storage states that a failover storage result can report for a camera.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DataContract]
    public enum LocalStorageStatus
    {
        /// <summary>
        /// Each value carries EnumMember, so it is serialized by name; an unmarked value could not
        /// be sent.
        /// </summary>
        [EnumMember]
        Ok,
        [EnumMember]
        StorageFull,
        [EnumMember]
        StorageLocked,
        [EnumMember]
        StorageConnectedButUnavailable,
        [EnumMember]
        StorageDisconnected,
        [EnumMember]
        StorageFailed,
        [EnumMember]
        StorageNotSupported,
        [EnumMember]
        NoContact
    }
}
