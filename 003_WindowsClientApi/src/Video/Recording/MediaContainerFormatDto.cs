using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// Recording source container formats
    /// </summary>
    [DataContract]
    public enum MediaContainerFormatDto
    {
        /// <summary>
        /// Asf container format
        /// </summary>
        [EnumMember]
        Asf,

        /// <summary>
        /// Mp4 container format
        /// </summary>
        [EnumMember]
        Mp4,

        /// <summary>
        /// Mkv container format
        /// </summary>
        [EnumMember]
        Mkv
    }
}
