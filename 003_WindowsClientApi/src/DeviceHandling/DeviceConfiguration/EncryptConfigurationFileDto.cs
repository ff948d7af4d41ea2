/*
 * Holds one flag saying whether a configuration file should be encrypted, tied to a server id
 * through the base Dto constructor.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceConfiguration
{
    [DataContract]
    public class EncryptConfigurationFileDto : Dto
    {
        public EncryptConfigurationFileDto(Guid serverId, bool encryptConfigurationFile) : base(serverId)
        {
            EncryptConfigurationFile = encryptConfigurationFile;
        }

        /// <summary>
        /// Unlike the private setters in SetConfigurationDataDto, this setter is public, so callers
        /// can change the flag after construction.
        /// </summary>
        [DataMember]
        public bool EncryptConfigurationFile { get; set; }
    }
}
