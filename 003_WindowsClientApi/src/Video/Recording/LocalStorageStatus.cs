using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// LocalStorage status
    /// </summary>
    [DataContract]
    public enum LocalStorageStatus
    {
        /// <summary>
        /// Ok
        /// </summary>
        [EnumMember]
        Ok,

        /// <summary>
        /// Storage full
        /// </summary>
        [EnumMember]
        StorageFull,

        /// <summary>
        /// Storage locked
        /// </summary>
        [EnumMember]
        StorageLocked,

        /// <summary>
        /// Storage connected but unavailable
        /// </summary>
        [EnumMember]
        StorageConnectedButUnavailable,

        /// <summary>
        /// Storage disconnected
        /// </summary>
        [EnumMember]
        StorageDisconnected,

        /// <summary>
        /// Storage failed
        /// </summary>
        [EnumMember]
        StorageFailed,

        /// <summary>
        /// Storage not supported
        /// </summary>
        [EnumMember]
        StorageNotSupported,

        /// <summary>
        /// No contact
        /// </summary>
        [EnumMember]
        NoContact
    }
}
