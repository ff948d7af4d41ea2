/*
 * Grades speaker support from none through simplex and half duplex to full duplex.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum SpeakerSupportDto
    {
        None,
        Simplex,
        HalfDuplex,
        FullDuplex
    }
}
