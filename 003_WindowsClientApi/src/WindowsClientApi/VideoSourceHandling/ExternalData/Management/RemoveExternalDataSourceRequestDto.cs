using System;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management
{
    /// <summary>
    /// Remove Data source request.
    /// </summary>
    [Dto]
    public class RemoveExternalDataSourceRequestDto : Common.Dto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public RemoveExternalDataSourceRequestDto(Guid serverId, int id) : base(serverId)
        {
            // The id is not range-checked. The parameterless constructor leaves it at 0.
            Id = id;
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public RemoveExternalDataSourceRequestDto()
        {
        }

        #endregion

        #region with methods
        /// <summary>
        /// The Data source ID to remove.
        /// </summary>
        [JsonInclude]
        public int Id { get; set; }

        /// <summary>
        /// Copy method.
        /// </summary>
        public RemoveExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<int> id = default)
        {
            // The copy is a new instance built through the constructor. Every property this class
            // carries must appear here, or the copy loses it.
            return new RemoveExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                id.Or(Id));
        }

        #endregion
    }
}
