/*
 * Connection states that a listed server can be in, serialized by member name.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public enum ServerStatusDto
    {
        /// <summary>
        /// Ok is 0 and Disconnected is 10. Shared names have other numbers than in
        /// AddEditResultCodeDto: NoContact is 1 here but 4 there, so converting between the two by
        /// number gives the wrong member.
        /// </summary>
        [EnumMember]
        Ok = 0, 

        [EnumMember]
        NoContact,

        [EnumMember]
        AccessDenied,

        [EnumMember]
        SecurityVerificationFailed,

        [EnumMember]
        NoServerResponse,

        [EnumMember]
        CommunicationError,

        [EnumMember]
        ResolveHostNameFailure,

        [EnumMember]
        ProtocolVersionError,

        [EnumMember]
        ServerIdMismatchError,

        [EnumMember]
        ServerTooBusy,

        [EnumMember]
        Disconnected
    }
}
