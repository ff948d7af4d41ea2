/*
 * Scheduled export settings with an id and version passed to DBDto: camera selection, export path
 * with share credentials, what to include, the schedule and the container format.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WindowsClientApi.Common;
  using WindowsClientApi.Services.RuleHandling.Schedule;
  using WindowsClientApi.Video.Cameras;

	[DataContract]
	public class ScheduledExportConfigurationDto : DBDto
	{
    /// <summary>
    /// Passes null for both id and version to the base constructor.
    /// </summary>
    public ScheduledExportConfigurationDto()
      : base(null, null)
    {
    }

    public ScheduledExportConfigurationDto(int? id, int? version)
      : base(id, version)
    {
    }

    [DataMember]
    public bool IsEnabled { get; set; }

    /// <summary>
    /// Kept apart from SelectedCameras; nothing here keeps the flag and the list consistent with
    /// each other.
    /// </summary>
    [DataMember]
    public bool IsAllCamerasSelected { get; set; }

    [DataMember]
    public IList<MinimalCameraDto> SelectedCameras { get; set; }

    [DataMember]
    public string ExportDirectoryPath { get; set; }

    [DataMember]
    public string NetworkSharePassword { get; set; }

    [DataMember]
    public string NetworkShareUsername { get; set; }

    [DataMember]
    public bool IncludePlaylist { get; set; }

    [DataMember]
    public bool IncludeDigitalSignature { get; set; }

    [DataMember]
    public ScheduleConfigurationDto Schedule { get; set; }

    /// <summary>
    /// Used together with IncludeDigitalSignature, though no code here ties them.
    /// </summary>
    [DataMember]
    public string DigitalSignaturePassword { get; set; }

    [DataMember]
    public MediaContainerFormatDto MediaContainerFormat { get; set; }
	}
}
