using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// Masking effect
    /// </summary>
    [DataContract]
    public enum MaskingEffect
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// Clear
        /// </summary>
        [EnumMember]
        Clear,

        /// <summary>
        /// Pixelated
        /// </summary>
        [EnumMember]
        Pixelated,

        /// <summary>
        /// Black
        /// </summary>
        [EnumMember]
        Black
    }
}
