/*
 * Immutable pair of a device id and a flag named SupportSip, set in the constructor and serialized
 * as data members.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

[DataContract]
public class SipSupportInfoDto : Dto
{
    public SipSupportInfoDto(int deviceId, bool supportSip)
    {
        DeviceId = deviceId;
        SupportSip = supportSip;
    }

    [DataMember]
    public int DeviceId { get; }

    [DataMember]
    public bool SupportSip { get; }
}
