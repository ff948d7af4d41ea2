/*
 * Data contract pairing a device identifier with one set of SIP settings parameters, passing the
 * identifier's ServerId to the Dto base.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol
{
    [DataContract]
    public class DeviceSipSettingsDto : Dto
    {
        [DataMember]
        public IdDto IdDto { get; }

        [DataMember]
        public SipSettingsParametersDto SipSettingsParameters { get; }

        /// <summary>
        /// A null idDto throws here, because idDto.ServerId is read first.
        /// </summary>
        public DeviceSipSettingsDto(IdDto idDto, SipSettingsParametersDto sipSettingsParameters) : base(idDto.ServerId)
        {
            IdDto = idDto;
            SipSettingsParameters = sipSettingsParameters;
        }
    }
}
