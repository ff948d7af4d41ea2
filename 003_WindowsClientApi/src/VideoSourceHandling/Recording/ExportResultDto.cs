using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Holds information about the export result.
    /// </summary>
    [DtoAttribute]
    public class ExportResultDto : Dto
    {
        /// <summary>
        /// Starts Results as an empty list so results can be appended. The parameterless
        /// constructor leaves it null.
        /// </summary>
        public ExportResultDto(Guid serverId, string localPath) : base(serverId)
        {
            Results = new List<ExportResultInformationDto>();
            LocalPath = localPath;
        }

        public ExportResultDto()
        {
        }

        /// <summary>
        /// Gets or sets the export results.
        /// </summary>
        [JsonInclude]
        public IList<ExportResultInformationDto> Results { get; set; }

        /// <summary>
        /// Gets or sets where the exported content will be copied after the completion
        /// </summary>
        [JsonInclude]
        public string LocalPath { get; set; }
    }
}
