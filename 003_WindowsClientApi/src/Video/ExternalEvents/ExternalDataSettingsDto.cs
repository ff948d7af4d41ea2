/*
 * Data-contract holder of a retention time for external data, which can be tied to a server id.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ExternalEvents
{
    [DataContract]
    public class ExternalDataSettingsDto : Dto
    {
        /// <summary>
        /// Calls the base constructor without a server id.
        /// </summary>
        public ExternalDataSettingsDto(uint retentionTime)
        {
            RetentionTime = retentionTime;
        }
        
        public ExternalDataSettingsDto(Guid serverId, uint retentionTime)
            : base(serverId)
        {
            RetentionTime = retentionTime;
        }
        
        private ExternalDataSettingsDto() { }

        /// <summary>
        /// Unsigned, so a negative retention time cannot be represented.
        /// </summary>
        [DataMember]
        public uint RetentionTime { get; private set; }
    }
}
