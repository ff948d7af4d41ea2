using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Holds export progress information
    /// </summary>
    [DtoAttribute]
    public class ExportResultInformationDto : Dto
    {
        /// <summary>
        /// With no extra arguments, params gives an empty array rather than null.
        /// </summary>
        public ExportResultInformationDto(ExportResult exportResult, string cameraName, DateTime? startTime, DateTime? stopTime, bool? isVideoRedacted, params object[] parameters)
        {
            ExportResult = exportResult;
            CameraName = cameraName;
            StartTime = startTime;
            StopTime = stopTime;
            IsVideoRedacted = isVideoRedacted;
            Parameters = parameters;
        }

        /// <summary>
        /// Used by deserialization; Parameters stays null when absent.
        /// </summary>
        public ExportResultInformationDto()
        {
        }

        /// <summary>
        /// Gets or sets the export result.
        /// </summary>
        [JsonInclude]
        public ExportResult ExportResult { get; set; }

        /// <summary>
        /// Gets or sets the export camera name.
        /// </summary>
        [JsonInclude]
        public string CameraName { get; set; }

        /// <summary>
        /// Gets or sets the export start time.
        /// </summary>
        [JsonInclude]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Gets or sets the export end time.
        /// </summary>
        [JsonInclude]
        public DateTime? StopTime { get; set; }

        /// <summary>
        /// Gets or sets whether the exported video is redacted or not
        /// </summary>
        [JsonInclude]
        public bool? IsVideoRedacted { get; set; }

        /// <summary>
        /// Gets or sets the parameters to provide error message.
        /// </summary>
        [JsonInclude]
        public object[] Parameters { get; set; }
    }
}
