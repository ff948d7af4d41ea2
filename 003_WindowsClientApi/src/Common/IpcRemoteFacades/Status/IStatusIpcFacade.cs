/*
 * Declares a read-only property through which a status snapshot is fetched.
 */
namespace WindowsClientApi.Common.IpcRemoteFacades.Status
{
    public interface IStatusIpcFacade
    {
        StatusDto Status { get; }
    }
}
