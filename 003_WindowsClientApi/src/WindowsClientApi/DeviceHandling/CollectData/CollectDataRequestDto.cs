using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.CollectData;

/// <summary>
///     The CollectDataRequestDto is used when a device should be instructed to collect and send data to a certain
///     path.
/// </summary>
[Dto]
public class CollectDataRequestDto
{
    /// <summary>
    /// Path is a server-side destination stored as given; no existence or format check happens
    /// here.
    /// </summary>
    public CollectDataRequestDto(string path, CollectDataMode collectDataMode)
    {
        Path = path;
        CollectDataMode = collectDataMode;
    }

    public CollectDataRequestDto()
    {
    }

    /// <summary>
    ///     The path on the server to send the collected data to.
    /// </summary>
    [JsonInclude]
    public string Path { get; set; }

    /// <summary>
    ///     The CollectDataMode determines what kind of information should be collected.
    /// </summary>
    [JsonInclude]
    public CollectDataMode CollectDataMode { get; set; }
}
