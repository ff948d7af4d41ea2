/*
 * Server event payload carrying a recorder's state: the camera ids tied to it, its network status,
 * and flags for disk availability and maintenance mode. It derives from ServerEventArgs and passes
 * nothing to the base.
 */
namespace WindowsClientApi.Services.StorageManagement;

using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.VideoSourceHandling.Cameras;

[Dto]
public class AxisRecorderEventArgs : ServerEventArgs
{
    public AxisRecorderEventArgs(
        IReadOnlyList<CameraIdDto> cameraIds,
        NetworkStatus networkStatus,
        bool isDiskAvailable,
        bool isInMaintenanceMode)
    {
        // The given list is stored as it is, not copied.
        CameraIds = cameraIds;
        NetworkStatus = networkStatus;
        IsDiskAvailable = isDiskAvailable;
        IsInMaintenanceMode = isInMaintenanceMode;
    }

    public AxisRecorderEventArgs()
    {
    }

    [JsonInclude]
    public IReadOnlyList<CameraIdDto> CameraIds { get; set; } = null!;

    [JsonInclude]
    public NetworkStatus NetworkStatus { get; set; }

    [JsonInclude]
    public bool IsDiskAvailable { get; set; }

    [JsonInclude]
    public bool IsInMaintenanceMode { get; set; }
}
