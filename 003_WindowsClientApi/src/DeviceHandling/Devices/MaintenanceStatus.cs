/*
 * Two-state flag for whether maintenance is active; Inactive is the default zero value.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum MaintenanceStatus
    {
        Inactive,
        Active
    }
}
