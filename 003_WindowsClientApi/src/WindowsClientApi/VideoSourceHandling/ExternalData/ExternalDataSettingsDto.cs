using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides external data GUI settings.
    /// </summary>
    [Dto]
    public class ExternalDataSettingsDto : Common.Dto
    {       
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ExternalDataSettingsDto(uint retentionTime)
        {
            // No server id is passed, so the base parameterless constructor runs. Being unsigned,
            // RetentionTime cannot be negative; 0 is accepted.
            RetentionTime = retentionTime;
        }

        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ExternalDataSettingsDto(Guid serverId, uint retentionTime) : base(serverId)
        {
            // This is the same as above, but it also forwards serverId to the base.
            RetentionTime = retentionTime;
        }

        /// <summary>
        /// Create an empty DTO object. Needed for JSON parsing.
        /// </summary>
        public ExternalDataSettingsDto() { }
        
        #endregion
        
        #region with methods
        /// <summary>Used to manually control the retention time.<br/>
        /// !! UNDERLYING DATA WILL BE PERMANENTLY DELETED AFTER THIS TIME SPAN !!</summary>
        [JsonInclude] 
        public uint RetentionTime { get; set; }
        #endregion
    }
}
