/*
 * Transport choice for a SIP account: Udp or Tcp.
 */
namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

public enum TransportMode
{
    Udp,
    Tcp
}
