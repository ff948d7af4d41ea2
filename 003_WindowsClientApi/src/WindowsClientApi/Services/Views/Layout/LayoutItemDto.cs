/*
 * Enumerates name positions and view frame kinds; Undefined is zero, so an unset ViewType defaults
 * to it.
 */
namespace WindowsClientApi.Services.Views.Layout;

public enum NamePosition
{
    Bottom,
    Top
}

public enum ViewType
{
    Undefined = 0,
    CameraViewFrame,
    DeviceViewFrame,
    FolderViewFrame,
    GridViewFrame,
    HotspotViewFrame,
    LabelViewFrame,
    MapViewFrame,
    SequenceViewFrame,
    WebpageViewFrame
}
