/*
 * A results interface adding no members to IRemotePartialResult.
 */
namespace WindowsClientApi.Common;

public interface IRemoteResults<T> : IRemotePartialResult<T>
{
}
