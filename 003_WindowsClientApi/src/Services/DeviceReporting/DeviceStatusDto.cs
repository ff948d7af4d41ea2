/*
 * Pairs a device's network status and maintenance status; it is the value InformationDeviceValue
 * carries, and both parts are given together through the constructor.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto]
    public class DeviceStatusDto(NetworkStatus networkStatus, MaintenanceStatus maintenanceStatus) : Dto
    {
        public DeviceStatusDto() : this(default!, default!)
        {
        }

        [JsonInclude]
        public NetworkStatus NetworkStatus { get; set; } = networkStatus;

        [JsonInclude]
        public MaintenanceStatus MaintenanceStatus { get; set; } = maintenanceStatus;
    }
}
