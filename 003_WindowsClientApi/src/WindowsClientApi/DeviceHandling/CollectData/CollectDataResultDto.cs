using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.CollectData;

/// <summary>
///     The CollectDataResultDto is returned by the CollectDataRequestDto and contains the MAC address and
///     the data collected from the device.
/// </summary>
[Dto]
public class CollectDataResultDto
{
    /// <summary>
    /// Data is kept as raw bytes, and MacAddress as text in whatever format the sender used.
    /// </summary>
    public CollectDataResultDto(string macAddress, byte[] data)
    {
        MacAddress = macAddress;
        Data = data;
    }

    public CollectDataResultDto()
    {
    }

    /// <summary>
    ///     The MAC address of the device.
    /// </summary>
    [JsonInclude]
    public string MacAddress { get; set; }

    /// <summary>
    ///     The binary data returned.
    /// </summary>
    [JsonInclude]
    public byte[] Data { get; set; }
}
