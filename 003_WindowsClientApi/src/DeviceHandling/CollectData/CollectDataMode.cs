namespace WindowsClientApi.DeviceHandling.CollectData;

/// <summary>
/// Specifies collect data mode.
/// </summary>
public enum CollectDataMode
{
    /// <summary>
    /// CGI.
    /// </summary>
    Cgi,

    /// <summary>
    /// Time client.
    /// </summary>
    TimeClient
}
