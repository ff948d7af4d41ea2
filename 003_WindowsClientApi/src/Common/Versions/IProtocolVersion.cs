/*
 * Exposes a single protocol version as a System.Version value.
 */
namespace WindowsClientApi.Common.Versions;

public interface IProtocolVersion
{
    Version Version { get; }
}
