/*
 * Serializable set of decoder failure codes that DecoderErrorDto carries.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.RubicDecoder
{
    [DataContract]
    public enum DecoderErrorCodeDto
    {
        /// <summary>
        /// No explicit values are given, so members are numbered from 0 in declaration order, and
        /// inserting or reordering members shifts the numbers that are sent.
        /// </summary>
        [EnumMember]
        DecoderInternalError,
        [EnumMember]
        DecoderFailedToConnect,
        [EnumMember]
        FailedToCreateUser,
        [EnumMember]
        OutOfResources,
        [EnumMember]
        FailedToCreateJson,
        [EnumMember]
        FailedToFindCamera,
        [EnumMember]
        CameraNotSupported,
        [EnumMember]
        ResolutionNotSupported,
    }
}
