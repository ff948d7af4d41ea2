/*
 * Builds a connection info file as a string from body-worn connection details, and reports whether
 * a server has an API key.
 */
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Bodyworn;

[Facade]
public interface IBodyWornFacade
{
    Task<string> GenerateConnectionInfoFileAsync(SwiftConnectionFileInfoDto swiftConnectionFileInfo);

    Task<bool> DoesApiKeyExistsAsync(ServerIdDto serverIdDto);
}
