namespace WindowsClientApi.Video.Recording
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Storage devices.
    /// </summary>
    [DataContract]    
    public enum DriveTypeDto
    {
        /// <summary>
        /// Unknown.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// No root directory.
        /// </summary>
        [EnumMember]
        NoRootDirectory = 1,

        /// <summary>
        /// Removable.
        /// </summary>
        [EnumMember]
        Removable = 2,

        /// <summary>
        /// Fixed.
        /// </summary>
        [EnumMember]
        Fixed = 3,

        /// <summary>
        /// Network.
        /// </summary>
        [EnumMember]
        Network = 4,

        /// <summary>
        /// CD/DVD ROM.
        /// </summary>
        [EnumMember]
        CDRom = 5,

        /// <summary>
        /// RAM.
        /// </summary>
        [EnumMember]
        Ram = 6     
    }
}
