/*
 * Rule action that shows live view. It combines a UseTriggeredCamera flag and an optional camera,
 * view and hotspot view, a bring-to-front flag, and an optional PTZ preset given by name and
 * token.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class LiveViewActionDto : ActionDto
{
    public LiveViewActionDto(int? id, int? version)
        : base(id, version, ActionType.LiveView)
    {
    }

    public LiveViewActionDto()
    {
    }

    [JsonInclude]
    public bool UseTriggeredCamera { get; set; }

    [JsonInclude]
    public int? CameraId { get; set; }

    [JsonInclude]
    public int? ViewId { get; set; }

    [JsonInclude]
    public bool BringToFront { get; set; }

    [JsonInclude]
    public string PtzPresetName { get; set; }

    [JsonInclude]
    public string PtzPresetToken { get; set; }

    [JsonInclude]
    public int? HotspotViewId { get; set; }

    /// <summary>
    /// ActionId is an int here, whereas LiveViewRemoteEventArgs and StopLiveViewRemoteEventArgs
    /// carry it as a string.
    /// </summary>
    [JsonInclude]
    public int ActionId { get; set; }
}
