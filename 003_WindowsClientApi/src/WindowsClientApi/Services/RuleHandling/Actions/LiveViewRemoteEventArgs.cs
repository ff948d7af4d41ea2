/*
 * Server event that asks for live view with an optional camera, view and hotspot view, a
 * bring-to-front flag and an action id string. It also has a local IsRestoredAction flag.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class LiveViewRemoteEventArgs : ServerEventArgs
{
    public LiveViewRemoteEventArgs()
    {
    }

    public LiveViewRemoteEventArgs(int? cameraId, int? viewId, bool bringToFront,
        int? hotspotViewId, string actionId)
    {
        CameraId = cameraId;
        ViewId = viewId;
        BringToFront = bringToFront;
        HotspotViewId = hotspotViewId;
        ActionId = actionId;
    }

    [JsonInclude]
    public int? CameraId { get; set; }

    [JsonInclude]
    public int? ViewId { get; set; }

    [JsonInclude]
    public bool BringToFront { get; set; }

    [JsonInclude]
    public int? HotspotViewId { get; set; }

    [JsonInclude]
    public string ActionId { get; set; }

    /// <summary>
    /// JsonIgnore keeps this flag out of the JSON, so it is only ever set locally and reads false
    /// on any deserialized instance.
    /// </summary>
    [JsonIgnore]
    public bool IsRestoredAction { get; set; }

    /// <see cref="ServerEventArgs.ToString"/>
    public override string ToString()
    {
        // Builds three lines joined by CR-LF, with the second and third lines indented by four
        // tabs. For example: "CameraId = 5, ViewId = ," then "BringToFront = True, HotspotViewId =
        // ," then "ActionId = x". Null values print as empty, IsRestoredAction is left out, and
        // the text is then passed to FormatEventArgs.
        return FormatEventArgs(
            $"{nameof(CameraId)} = {CameraId}, {nameof(ViewId)} = {ViewId},\r" + $"\n\t\t\t\t{nameof(BringToFront)} = {BringToFront}, {nameof(HotspotViewId)} = {HotspotViewId},\r" + $"\n\t\t\t\t{nameof(ActionId)} = {ActionId}");
    }
}
