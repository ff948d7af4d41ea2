/*
 * Defines two WCF data contract enums for restore points: the result code of a restore point diff,
 * and the item types a caller can pick when restoring, as in the typesToRestore list.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public enum RestorePointDiffResultCodeDto
    {
        /// <summary>
        /// Ok is the zero value, so a result code left unset or defaulted reads as Ok.
        /// </summary>
        [EnumMember]
        Ok,
        [EnumMember]
        CommunicationError,
        [EnumMember]
        InvalidCredentials,
        [EnumMember]
        Error
    }

    [DataContract]
    public enum RestorePointItemTypeDto
    {
        [EnumMember]
        Parameter,
        [EnumMember]
        ActionRule,
        [EnumMember]
        StreamProfile,
        [EnumMember]
        PrivacyMask,
        [EnumMember]
        PrivacyMaskPtz,
        [EnumMember]
        Vmd1,
        [EnumMember]
        Vmd2,
        [EnumMember]
        Vmd4,
    }
}
