/*
 * Defines serializable result codes for adding a camera, implicitly numbered from Ok = 0.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    [DataContract]
    public enum AddCameraResultDto
    {
        [EnumMember]
        Ok,

        [EnumMember]
        UnspecifiedError,

        [EnumMember]
        MaxVideoSourcesReached
    }
}
