/*
 * Stores the settings of a scheduled export job as a DBDto record with an id and a version. The
 * settings cover which cameras to export, where the files go and the share credentials, the
 * schedule and container format, and optional playlist and digital signature output.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Schedules.Dtos;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class ScheduledExportConfigurationDto : DBDto
{
    /// <summary>
    /// Passes null for both id and version to DBDto, the same as calling the other constructor with
    /// two nulls.
    /// </summary>
    public ScheduledExportConfigurationDto() : base(null, null)
    {
    }

    public ScheduledExportConfigurationDto(int? id, int? version) : base(id, version)
    {
    }

    [JsonInclude]
    public bool IsEnabled { get; set; }

    [JsonInclude]
    public bool IsAllCamerasSelected { get; set; }

    [JsonInclude]
    public IList<MinimalCameraDto> SelectedCameras { get; set; }

    [JsonInclude]
    public string ExportDirectoryPath { get; set; }

    [JsonInclude]
    public string NetworkSharePassword { get; set; }

    [JsonInclude]
    public string NetworkShareUsername { get; set; }

    [JsonInclude]
    public bool IncludePlaylist { get; set; }

    [JsonInclude]
    public bool IncludeDigitalSignature { get; set; }

    [JsonInclude]
    public ScheduleDto Schedule { get; set; }

    [JsonInclude]
    public string DigitalSignaturePassword { get; set; }

    [JsonInclude]
    public MediaContainerFormatDto MediaContainerFormat { get; set; }
}
