using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// The response to request to get an existing Data source.
    /// </summary>
    [Dto]
    public class GetExternalDataSourceResponseDto : Common.Dto
    {
        #region init
        /// <summary>
        /// Internal constructor, instances only accessed locally
        /// </summary>
        public GetExternalDataSourceResponseDto(int sourceId, string sourceKey, string name, IReadOnlyList<string> groupNames, int? viewId, string viewName, string componentId, string componentName)
        {

            // No serverId is passed to the base. GroupNames is stored by reference. ViewId may be
            // null, and ViewName is set independently of it.
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            GroupNames = groupNames;
            ViewId = viewId;
            ViewName = viewName;
            ComponentId = componentId;
            ComponentName = componentName;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public GetExternalDataSourceResponseDto()
        {
        }
        
        #endregion
        
        #region with methods
        /// <summary> 
        /// Data source ID.
        /// </summary> 
        [JsonInclude]
        public int SourceId { get; set; }

        /// <summary> 
        /// Data source's key.
        /// </summary> 
        [JsonInclude]
        public string SourceKey { get; set; }

        /// <summary> 
        ///  Data source's name.
        /// </summary>  
        [JsonInclude]
        public string Name { get; set; }

        /// <summary> 
        /// Data source's group names.
        /// </summary>  
        [JsonInclude]
        public IReadOnlyList<string> GroupNames { get; set; }

        /// <summary>
        /// Left panel view ID of the Data source's view.
        /// </summary>
        [JsonInclude]
        public int? ViewId { get; set; }

        /// <summary>
        /// Left panel view name of the Data source's view.
        /// </summary>
        [JsonInclude]
        public string ViewName { get; set; }
        
        /// <summary> 
        /// Data source's component UUID.
        /// </summary>  
        [JsonInclude]
        public string ComponentId { get; set; }

        /// <summary> 
        /// Data source's component display name.
        /// </summary>  
        [JsonInclude]
        public string ComponentName { get; set; }

        #endregion
    }
}
