/*
 * Callback contract whose implementers receive each partial result of type T through Report.
 */
namespace WindowsClientApi.Common;

public interface IRemotePartialResult<T>
{
    void Report(T result);
}
