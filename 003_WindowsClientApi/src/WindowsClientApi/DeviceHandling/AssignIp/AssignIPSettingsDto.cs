using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.AssignIp;

/// <summary>
///     DTO containing IP setup for a network device.
/// </summary>
[Dto]
public class AssignIPSettingsDto : Dto
{
    /// <summary>
    /// Values are stored as given; nothing here checks that Address is IPv4 or that Id is set.
    /// </summary>
    public AssignIPSettingsDto(int? id, ProductType productType, string address, NetworkSettingsDto networkSettings)
    {
        Id = id;
        ProductType = productType;
        Address = address;
        NetworkSettings = networkSettings;
    }

    /// <summary>
    /// Used by JSON deserialization, which then fills the included properties; reference properties
    /// stay null until then.
    /// </summary>
    public AssignIPSettingsDto()
    {
    }

    /// <summary>
    ///     The ID of the device for which the IP settings are applied/removed.
    /// </summary>
    [JsonInclude]
    public int? Id { get; set; }

    /// <summary>
    ///     Type of device.
    /// </summary>
    [JsonInclude]
    public ProductType ProductType { get; set; }

    /// <summary>
    ///     New IP address to set for the device. Should be IPv4.
    /// </summary>
    [JsonInclude]
    public string Address { get; set; }

    /// <summary>
    /// Current network settings of the device.
    /// </summary>
    [JsonInclude]
    public NetworkSettingsDto NetworkSettings { get; set; }
}
