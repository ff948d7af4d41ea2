/*
 * A system trigger: a list of nullable camera ids, an AllCamerasSelected flag, and four flags
 * choosing among lost connection, disk full, no disk contact and recording error.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class SystemTriggerDto: TriggerDto
{
    /// <summary>
    /// Starts CameraIds empty; the parameterless constructor leaves it null until JSON sets it.
    /// </summary>
    public SystemTriggerDto(int? id, int? version) : base(id, version, TriggerType.System)
    {
        CameraIds = new List<int?>();
    }

    public SystemTriggerDto()
    {
    }

    [JsonInclude]
    public IList<int?> CameraIds { get; set; }

    [JsonInclude]
    public bool OnLostConnection { get; set; }

    [JsonInclude]
    public bool OnDiskFull { get; set; }

    [JsonInclude]
    public bool OnNoContactWithDisk { get; set; }
		 
    [JsonInclude]
    public bool OnRecordingError { get; set; }
				
    [JsonInclude]
    public bool AllCamerasSelected { get; set; }
}
