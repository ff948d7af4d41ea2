namespace WindowsClientApi.Common.Remoting;

/// <summary>
/// Type of communication.
/// </summary>
public enum CommunicationType
{
    /// <summary>
    /// None.
    /// </summary>
    None,

    /// <summary>
    /// Directly to ACS server
    /// </summary>
    DirectlyToAcsServer,

    /// <summary>
    /// Through API gateway.
    /// </summary>
    ThroughApiGateway
}
