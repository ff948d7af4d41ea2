/*
 * Enumerates the kinds of device information a report can ask for. The values are implicit, so
 * MacAddress is 0 and the declaration order fixes every number.
 */
namespace WindowsClientApi.Services.DeviceReporting;

public enum InformationType
{
    MacAddress,
    Status,
    Address,
    HostName,
    Model,
    Manufacturer,
    Firmware,
    Dhcp,
    Tags,
    UpnpName,
    ServerName,
    DeviceNames,
    Dot1XStatus,
    HttpsStatus
}
