/*
 * Names an I/O port state: unknown (the default), active, inactive or changing.
 */
namespace WindowsClientApi.DeviceHandling.IO
{
    public enum IOState
    {
        Unknown,
        Active,
        Inactive,
        Changing
    }
}
