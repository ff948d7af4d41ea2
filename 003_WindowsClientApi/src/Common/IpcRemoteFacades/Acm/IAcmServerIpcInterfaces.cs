/*
 * Exposes read-only names for a port and a backup interface.
 */
namespace WindowsClientApi.Common.IpcRemoteFacades.Acm
{
    public interface IAcmServerIpcInterfaces
    {
        string PortName { get; }

        string BackupInterface { get; }
    }
}
