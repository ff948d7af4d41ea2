/*
 * WCF data contract enum that marks a restore point group as Manual or Automatic.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public enum RestorePointGroupTypeDto
    {
        [EnumMember]
        Manual,
        [EnumMember]
        Automatic
    }
}
