using System;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// Add Data source request.
    /// </summary>
    [Dto]
    public class AddExternalDataSourceRequestDto : Common.Dto, IExternalDataSourceRequestDto
    {      
        #region init        
        /// <summary>
        /// Creates a new add data source request.
        /// </summary>
        /// <param name="serverId"></param>
        /// <param name="sourceKey"></param>
        /// <param name="name"></param>
        /// <param name="viewId"></param>
        public AddExternalDataSourceRequestDto(Guid serverId, string sourceKey, string name, int? viewId) : base(serverId)
        {
            // Nothing is validated. viewId may be null, and serverId goes to the base.
            SourceKey = sourceKey;
            Name = name;
            ViewId = viewId;

        }

        /// <summary>
        /// Create an empty DTO object. Needed for JSON parsing.
        /// </summary>
        public AddExternalDataSourceRequestDto()
        {
        }
        
        #endregion
        
        #region with methods
        /// <summary>
        /// The key of the Data source.
        /// </summary>
        [JsonInclude]
        public string SourceKey { get; set; }

        /// <summary>
        /// Name used for the Data source.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// Id of the view that the Data source's content should be shown in.
        /// </summary>
        [JsonInclude]
        public int? ViewId { get; set; }
        
        /// <summary>
        /// Copy method.
        /// </summary>
        public AddExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<string> sourceKey = default,
            With<string> name = default,
            With<int?> viewId = default)
        {
            // The copy builds a new instance through the constructor and leaves this one
            // unchanged. Each field is passed through With.Or against the current value. Any
            // property added later must be added here too, or copies will drop it.
            return new AddExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                sourceKey.Or(SourceKey),
                name.Or(Name),
                viewId.Or(ViewId));
        }

        #endregion
    }
}
