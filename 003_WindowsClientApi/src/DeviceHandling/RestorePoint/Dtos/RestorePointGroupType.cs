/*
 * Data contract enum marking a restore point group as Manual or Automatic.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public enum RestorePointGroupType
    {
        [EnumMember] Manual,
        [EnumMember] Automatic
    }
}
