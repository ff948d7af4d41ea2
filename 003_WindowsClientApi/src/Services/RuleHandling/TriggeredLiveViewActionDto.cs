/*
 * Describes a live view action with nullable camera, view and hotspot view ids, a BringToFront
 * flag and a string ActionId. An unset id serializes as null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling;

[Dto]
public class TriggeredLiveViewActionDto: Dto
{
    [JsonInclude] public int? CameraId { get; set; }

    [JsonInclude] public int? ViewId { get; set; }

    [JsonInclude] public bool BringToFront { get; set; }
    
    [JsonInclude] public int? HotspotViewId { get; set; }

    [JsonInclude] public string ActionId { get; set; }
}
