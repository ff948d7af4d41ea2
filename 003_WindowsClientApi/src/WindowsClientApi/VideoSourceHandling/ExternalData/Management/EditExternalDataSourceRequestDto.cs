using System;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// Edit Data source request.
    /// </summary>
    [Dto]
    public class EditExternalDataSourceRequestDto : Common.Dto, IExternalDataSourceRequestDto
    {      
        #region init        
        /// <summary>
        /// Creates a new edit data source request.
        /// </summary>
        /// <param name="serverId"></param>
        /// <param name="sourceId"></param>
        /// <param name="sourceKey"></param>
        /// <param name="name"></param>
        /// <param name="viewId"></param>
        public EditExternalDataSourceRequestDto(Guid serverId, int sourceId, string sourceKey, string name, int? viewId) : base(serverId)
        {
            // sourceId selects the Data source to edit. The other three values are the
            // replacements, stored unchecked; viewId may be null.
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            ViewId = viewId;

        }

        /// <summary>
        /// Create an empty DTO object. Needed for JSON parsing.
        /// </summary>
        public EditExternalDataSourceRequestDto()
        {
        }
        
        #endregion
        
        #region with methods
        /// <summary>
        /// Id of the Data source to edit.
        /// </summary>
        [JsonInclude]
        public int SourceId { get; set; }
        
        /// <summary>
        /// New key of the Data source.
        /// </summary>
        [JsonInclude]
        public string SourceKey { get; set; }
        
        /// <summary>
        /// New name used for the Data source.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }
        
        /// <summary>
        /// The view that the Data source's content should be shown in.
        /// New view id for the Data source.
        /// </summary>
        [JsonInclude]
        public int? ViewId { get; set; }

        /// <summary>
        /// Copy method.
        /// </summary>
        public EditExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<int> sourceId = default,
            With<string> sourceKey = default,
            With<string> name = default,
            With<int?> viewId = default)
        {
            // The copy goes through the constructor and leaves this instance untouched. SourceId
            // is copied along with the other fields, so a copy still targets the same source
            // unless sourceId is supplied.
            return new EditExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                sourceId.Or(SourceId),
                sourceKey.Or(SourceKey),
                name.Or(Name),
                viewId.Or(ViewId));
        }

        #endregion
    }
}
