/*
 * Lists single combined transport-and-authentication choices, with -1 meaning none chosen.
 */
namespace WindowsClientApi.DeviceHandling.Devices;

using System.Runtime.Serialization;

public enum SecurityMode
{
    [EnumMember]
    NotDefined = -1,

    [EnumMember]
    HttpBasic,

    [EnumMember]
    HttpDigest,

    [EnumMember]
    HttpsBasic,

    [EnumMember]
    HttpsDigest
}
