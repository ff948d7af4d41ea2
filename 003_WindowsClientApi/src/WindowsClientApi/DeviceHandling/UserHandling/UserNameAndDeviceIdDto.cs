/*
 * Binds a user name and a numeric device id to a server id, with both values fixed at
 * construction.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    [DataContract]
    public class UserNameAndDeviceIdDto : Dto
    {
        #region Data Members
        [DataMember]
        public string UserName { get; }

        [DataMember]
        public int DeviceId { get; }
        #endregion

        public UserNameAndDeviceIdDto(Guid serverId, string userName, int deviceId) : base(serverId)
        {
            UserName = userName;
            DeviceId = deviceId;
        }
    }
}
