/*
 * Two states used as dictionary keys when grouping searched addresses.
 */
namespace WindowsClientApi.DeviceHandling.AssignIp;

public enum AddressStatus
{
    NotFoundOccupied,
    FoundOccupied
}
