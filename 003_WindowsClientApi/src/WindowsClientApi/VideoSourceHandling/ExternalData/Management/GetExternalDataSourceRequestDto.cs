using System;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// Provides a request to get an existing Data source.
    /// </summary>
    [Dto]
    public class GetExternalDataSourceRequestDto : Common.Dto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public GetExternalDataSourceRequestDto(Guid serverId) : base(serverId)
        {
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public GetExternalDataSourceRequestDto()
        {
        }

        #endregion
    }
}
