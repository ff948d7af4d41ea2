/*
 * Data contract pairing a device identifier with a list of SIP account parameters; the
 * identifier's ServerId is handed to the Dto base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol
{
    [DataContract]
    public class DeviceSipAddAccountsDto : Dto
    {
        [DataMember]
        public IdDto IdDto { get; }

        [DataMember]
        public List<SipAddAccountParametersDto> SipAddAccountParameters { get; }

        /// <summary>
        /// A null idDto throws here, because its ServerId is read for the base constructor before
        /// anything is stored.
        /// </summary>
        public DeviceSipAddAccountsDto(IdDto idDto, List<SipAddAccountParametersDto> sipAddAccountParameters) : base(idDto.ServerId)
        {
            IdDto = idDto;
            SipAddAccountParameters = sipAddAccountParameters;
        }
    }
}
