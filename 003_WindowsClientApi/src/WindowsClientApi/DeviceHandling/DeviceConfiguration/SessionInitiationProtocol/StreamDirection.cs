/*
 * Audio direction for SIP settings: send, receive, or both.
 */
namespace WindowsClientApi.DeviceHandling.DeviceConfiguration.SessionInitiationProtocol;

public enum StreamDirection
{
    SendOnly,
    ReceiveOnly,
    SendReceive
}
