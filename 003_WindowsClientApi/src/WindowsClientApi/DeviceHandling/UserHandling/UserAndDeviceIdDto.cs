/*
 * Binds a user and a numeric device id to a server id for one request. Both values are get-only
 * and are set only in the constructor.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using System.Security.Cryptography;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    [DataContract]
    public class UserAndDeviceIdDto : Dto
    {
        #region Data Members
        [DataMember]
        public UserDto UserDto { get; }

        [DataMember]
        public int DeviceId { get; }
        #endregion

        public UserAndDeviceIdDto(Guid serverId, UserDto userDto, int deviceId) : base(serverId)
        {
            UserDto = userDto;
            DeviceId = deviceId;
        }
    }
}
