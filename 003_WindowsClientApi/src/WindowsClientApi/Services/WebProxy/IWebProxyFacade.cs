using Axis.Remoting.Server.Attributes;
using Axis.Core;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Telemetering;

namespace WindowsClientApi.Services.WebProxy;

/// <summary>
/// Responses to SendRequestAsync arrive only through the callback given to OpenConnectionAsync, so
/// a connection must be opened first. Both calls are left out of telemetry and are logged less.
/// </summary>
[Facade]
public interface IWebProxyFacade
{
    /// <summary>
    /// Open a connetion to a HTTP endpoint. The connection will be associated with the currently logged in user account.
    /// If the connection is unused for some time it will be disconnected automatically.
    /// </summary>
    [ExcludeFromTelemetry]
    [ReduceLogging]
    Task OpenConnectionAsync(WebProxyRequestDto dto, IResults<WebProxyResponse> resultCallback);

    /// <summary>
    /// Make a request using an open connection. The response to this request will be sent to the callback registered in <see cref="OpenConnectionAsync"/>.
    /// </summary>
    [ExcludeFromTelemetry]
    [ReduceLogging]
    Task SendRequestAsync(WebProxyRequestDto dto);

    /// <summary>
    /// Closes all open connections for the given endpoint.
    /// </summary>
    Task CloseConnectionsForEndpointAsync(WebProxyConnectionDto dto);
}
