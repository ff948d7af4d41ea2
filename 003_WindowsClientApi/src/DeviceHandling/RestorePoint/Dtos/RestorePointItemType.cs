/*
 * Data contract enum of restore point item kinds. Each EnumMember is serialized under its own
 * name, so renaming a member changes the serialized form.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public enum RestorePointItemType
    {
        [EnumMember] Parameter,
        [EnumMember] ActionRule,
        [EnumMember] StreamProfile,
        [EnumMember] PrivacyMask,
        [EnumMember] PrivacyMaskPtz,
        [EnumMember] Vmd2,
        [EnumMember] Vmd4
    }
}
