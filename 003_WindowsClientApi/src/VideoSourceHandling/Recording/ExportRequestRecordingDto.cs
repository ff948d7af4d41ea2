using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Describes one recording in an export, with the video and audio track chosen for it.
    /// </summary>
    [DtoAttribute]
    public class ExportRequestRecordingDto
    {
        public ExportRequestRecordingDto()
        {      
        }
        /// <summary>
        /// QualityLevel is non-nullable here, unlike the request-level one, so every recording
        /// carries an explicit level. Start and End are required too.
        /// </summary>
        public ExportRequestRecordingDto(string extendedRecordingId, 
                                         DateTime start, 
                                         DateTime end, 
                                         QualityLevel qualityLevel,
                                         VideoTrackDto videoTrackDto,
                                         AudioTrackDto audioTrackDto)
        {
            // The id is an opaque string that is passed through unchanged.
            ExtendedRecordingId = extendedRecordingId;
            Start = start;
            End = end;
            QualityLevel = qualityLevel;
            VideoTrackDto = videoTrackDto;
            AudioTrackDto = audioTrackDto;
        }

        /// <summary>
        ///     Recording Id
        /// </summary>
        [JsonInclude]
        public string ExtendedRecordingId { get; set; }

        /// <summary>
        ///     If no rule type available, start timestamp where export should start from recording
        /// </summary>
        [JsonInclude]
        public DateTime Start { get; set; }

        /// <summary>
        ///     If no rule type available, end timestamp where export should end from recording
        /// </summary>
        [JsonInclude]
        public DateTime End { get; set; }

        /// <summary>
        ///     QualityLevel to be used in Recording
        /// </summary>
        [JsonInclude]
        public QualityLevel QualityLevel { get; set; }

        /// <summary>
        ///     VideoTrackDto to be used in Recording
        /// </summary>
        [JsonInclude]
        public VideoTrackDto VideoTrackDto { get; set; }

        /// <summary>
        ///     AudioTrackDto to be used in Recording
        /// </summary>
        [JsonInclude]
        public AudioTrackDto AudioTrackDto { get; set; }
    }
}
