/*
 * Exposes the port name and the full addresses of three server IPC interfaces.
 */
namespace WindowsClientApi.Common.IpcRemoteFacades.Acs
{
    public interface IAcsServerIpcInterfaces
    {
        string PortName { get; }

        string BackupInterface { get; }

        string LicenseInterface { get; }

        string AcsStatusInterface { get; }
    }
}
