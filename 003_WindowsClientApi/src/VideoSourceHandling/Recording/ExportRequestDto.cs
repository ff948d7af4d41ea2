using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.RuleHandling;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Describes the export request DTO.
    /// </summary>
    [DtoAttribute]
    public class ExportRequestDto : Dto
    {
        /// <summary>
        /// Used by deserialization; all references start null and the ints start 0.
        /// </summary>
        public ExportRequestDto()
        {
        }

        /// <summary>
        /// Parameters map one to one onto properties. Note that configuration becomes
        /// VideoRedactionConfiguration and audioTrackDto becomes AudioTrackDto. Lists and the
        /// snapshot array are stored by reference, so later changes by the caller show up here.
        /// </summary>
        public ExportRequestDto(Guid serverId, 
                                int cameraId, 
                                DateTime start, 
                                DateTime? end, 
                                QualityLevel? qualityLevel, 
                                IReadOnlyList<QualityLevel> qualityLevels, 
                                RuleType ruleType, 
                                string notes, 
                                string exportMetadata, 
                                ExportRequestRecordingDto recording, 
                                IReadOnlyList<ExportRequestRecordingDto> recordings,
                                IReadOnlyList<ExportRequestEventDto> events,
                                IReadOnlyList<ExportRequestTimelineIconDto> icons,                                                               
                                bool isAudioEnabled, 
                                bool showOverlays, 
                                AudioTrackDto audioTrackDto, 
                                VideoRedactionConfigurationDto configuration, 
                                int transcodingVideoEncodingFormat, 
                                MediaContainerFormatDto mediaContainerFormat,
                                string entityName = null,
                                byte[] snapshot = null,
                                DateTime? eventStart = null,
                                DateTime? eventEnd = null) : base(serverId)
        {
            // EntityName, Snapshot, EventStart and EventEnd are optional and stay null unless
            // passed.
            CameraId = cameraId;
            EntityName = entityName;
            Start = start;
            // Start is required while End may be null.
            End = end;
            EventStart = eventStart;
            EventEnd = eventEnd;
            // The single QualityLevel goes with Recording; QualityLevels goes with the Recordings
            // list for multi recording export. Either pair may be null depending on the export
            // kind.
            QualityLevel = qualityLevel;
            QualityLevels = qualityLevels;
            RuleType = ruleType;
            Notes = notes;
            ExportMetadata = exportMetadata;
            Recording = recording;
            Recordings = recordings;
            Events = events;
            Icons = icons;            
            // System.Text.Json writes byte[] as a Base64 string, so a large snapshot enlarges the
            // payload by about a third.
            Snapshot = snapshot;
            IsAudioEnabled = isAudioEnabled;
            ShowOverlays = showOverlays;
            AudioTrackDto = audioTrackDto;
            VideoRedactionConfiguration = configuration;
            // Kept as a plain int rather than an enum, so any value passes through without range
            // checks here.
            TranscodingVideoEncodingFormat = transcodingVideoEncodingFormat;
            MediaContainerFormat = mediaContainerFormat;
        }

        /// <summary>
        /// Gets or sets the database id of the camera.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Gets or sets the original name of the video.
        /// </summary>
        [JsonInclude]
        public string EntityName { get; set; }

        /// <summary>
        /// Gets or sets the export start.
        /// </summary>
        [JsonInclude]
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the export end.
        /// </summary>
        [JsonInclude]
        public DateTime? End { get; set; }

        /// <summary>
        /// Gets or sets the playback event start time if the export request is from event.
        /// </summary>
        [JsonInclude]
        public DateTime? EventStart { get; set; }

        /// <summary>
        /// Gets or sets the playback event end time if the export request is from event.
        /// </summary>
        [JsonInclude]
        public DateTime? EventEnd { get; set; }

        /// <summary>
        /// Gets or sets the quality level.
        /// </summary>
        [JsonInclude]
        public QualityLevel? QualityLevel { get; set; }

        /// <summary>
        /// Gets or sets the quality level for multi recording export.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<QualityLevel> QualityLevels { get; set; }

        /// <summary>
        /// Gets or sets the export rule type.
        /// </summary>
        [JsonInclude]
        public RuleType RuleType { get; set; }

        /// <summary>
        /// Gets or sets the notes text.
        /// </summary>
        [JsonInclude]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the video information xml content.
        /// </summary>
        [JsonInclude]
        public string ExportMetadata { get; set; }

        /// <summary>
        ///     Recording to be exported, containing video track and audio track chosen for that recording
        /// </summary>
        [JsonInclude]
        public ExportRequestRecordingDto Recording { get; set; }

        /// <summary>
        ///     Recordings to be exported
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<ExportRequestRecordingDto> Recordings { get; set; }

        /// <summary>
        /// Gets or sets the events for export Evidence XML
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<ExportRequestEventDto> Events { get; set; }

        /// <summary>
        /// Gets or sets the icons for export Evidence XML
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<ExportRequestTimelineIconDto> Icons { get; set; }


        /// <summary>
        /// Gets or sets if the export should have audio.
        /// </summary>
        [JsonInclude]
        public bool IsAudioEnabled { get; set; }

        /// <summary>
        /// Gets or sets if the export should include overlays.
        /// </summary>
        [JsonInclude]
        public bool ShowOverlays { get; set; }

        /// <summary>
        /// Gets or sets the audio track chosen for the export
        /// </summary>
        [JsonInclude]
        public AudioTrackDto AudioTrackDto { get; set; }

        /// <summary>
        /// Gets or sets the configuration data for video redaction export
        /// </summary>
        [JsonInclude]
        public VideoRedactionConfigurationDto VideoRedactionConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the snapshot file content to be included in export.
        /// </summary>
        [JsonInclude]
        public byte[] Snapshot { get; set; }

        /// <summary>
        /// Gets or sets the video encoding format to be used while performing transcoding of recordings stored in Edge Storage(Ambarella)
        /// </summary>
        [JsonInclude]
        public int TranscodingVideoEncodingFormat { get; set; }
        
        /// <summary>
        /// Gets or sets the Media container format for creating exported video
        /// </summary>
        [JsonInclude]
        public MediaContainerFormatDto MediaContainerFormat { get; set; }
    }
}
