/*
 * Result codes that an add or edit server call can return, marked as a data contract so each
 * member can be serialized by name across the service boundary.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public enum AddEditResultCodeDto
    {
        /// <summary>
        /// Ok is pinned to 0 and the rest count up in declaration order, so Error is 14; inserting
        /// a member shifts the numbers of every member after it.
        /// </summary>
        [EnumMember]
        Ok = 0, 

        [EnumMember]
        CredentialsMismatchError,

        [EnumMember]
        AccessDenied,

        [EnumMember]
        SecurityVerificationFailed,

        [EnumMember]
        NoContact,

        [EnumMember]
        NoServerResponse,

        [EnumMember]
        CommunicationError,

        [EnumMember]
        PrimaryCommunicationError,

        [EnumMember]
        ResolveHostNameFailure,

        [EnumMember]
        ServerMissing,

        [EnumMember]
        ServerIdMismatchError,

        [EnumMember]
        ServerAlreadyExistingError,

        [EnumMember]
        ProtocolVersionError,

        [EnumMember]
        ServerTooBusy,

        [EnumMember]
        Error,
    }
}
