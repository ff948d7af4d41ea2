/*
 * Marks an I/O port as input or output, or Unknown, the default.
 */
namespace WindowsClientApi.DeviceHandling.IO
{
    public enum IOPortType
    {
        Unknown,
        Input,
        Output
    }
}
