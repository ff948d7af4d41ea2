/*
 * Carries a configurable device record, with its connection, credentials and status, through JSON,
 * and extends DBDto with an id and version. Two constructors lead to the same field setup. The
 * first takes an explicit server id and puts defaults in place of a missing connection or
 * credentials; the second forwards to it with ServerGuid. Neither of them leaves DeviceConnection
 * or DeviceCredentialsDto null, but the parameterless one used by deserialization does until the
 * setters run.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices.Obsolete;

[Dto]
public class ConfigurableDeviceDto : DBDto
{
    /// <summary>
    /// Server id, id and version go to the DBDto base, and the rest land in properties. apiMode
    /// defaults to Vapix, and the two status values default to Ok and Inactive.
    /// </summary>
    public ConfigurableDeviceDto(
        Guid serverId,
        DeviceConnection? deviceConnection = null,
        DeviceCredentialsDto? deviceCredentialsDto = null,
        int? id = null,
        int? version = null,
        string? model = null,
        string? manufacturer = null,
        ApiModeDto apiMode = ApiModeDto.Vapix,
        string? macAddress = null,
        bool isCredentialsChanged = false,
        bool hasDefaultPassword = false,
        NetworkStatus networkStatus = NetworkStatus.Ok,
        MaintenanceStatus maintenanceStatus = MaintenanceStatus.Inactive,
        Guid clientTag = new Guid()) : base(serverId, id, version)
    {
        // A null connection is replaced by one with Unknown mode, three empty strings, the fixed
        // value 80, and undefined protocol and authentication. As a result, DeviceConnection is
        // never null after this constructor.
        DeviceConnection = deviceConnection ?? new DeviceConnection(
            CommunicationMode.Unknown,
            string.Empty,
            string.Empty,
            string.Empty,
            80,
            DeviceProtocol.NotDefined,
            DeviceAuthentication.NotDefined);

        // In the same way, a null credentials argument becomes a pair of empty strings.
        DeviceCredentialsDto = deviceCredentialsDto ?? new DeviceCredentialsDto(string.Empty, string.Empty);
        Model = model;
        Manufacturer = manufacturer;
        ApiMode = apiMode;
        MacAddress = macAddress;
        IsCredentialsChanged = isCredentialsChanged;
        HasDefaultPassword = hasDefaultPassword;
        NetworkStatus = networkStatus;
        MaintenanceStatus = maintenanceStatus;
        ClientTag = clientTag;
    }

    /// <summary>
    /// Takes no server id and passes ServerGuid in its place; its isPasswordChanged argument fills
    /// IsCredentialsChanged.
    /// </summary>
    public ConfigurableDeviceDto(
        DeviceConnection deviceConnection,
        DeviceCredentialsDto deviceCredentialsDto,
        int? id = null,
        int? version = null,
        string? model = null,
        string? manufacturer = null,
        ApiModeDto apiMode = ApiModeDto.Vapix,
        string? macAddress = null,
        bool isPasswordChanged = false,
        bool hasDefaultPassword = false,
        NetworkStatus networkStatus = NetworkStatus.Ok,
        MaintenanceStatus maintenanceStatus = MaintenanceStatus.Inactive,
        Guid clientTag = new Guid())
        : this(
            ServerGuid,
            deviceConnection,
            deviceCredentialsDto,
            id,
            version,
            model,
            manufacturer,
            apiMode,
            macAddress,
            isPasswordChanged,
            hasDefaultPassword,
            networkStatus,
            maintenanceStatus,
            clientTag)
    {
    }

    public ConfigurableDeviceDto()
    {
    }

    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
    [JsonInclude] public DeviceCredentialsDto DeviceCredentialsDto { get; set; }
    [JsonInclude] public string? Model { get; set; }
    [JsonInclude] public string? Manufacturer { get; set; }
    [JsonInclude] public ApiModeDto ApiMode { get; set; }
    [JsonInclude] public string? MacAddress { get; set; }
    [JsonInclude] public bool IsCredentialsChanged { get; set; }
    [JsonInclude] public bool HasDefaultPassword { get; set; }
    [JsonInclude] public NetworkStatus NetworkStatus { get; set; }
    [JsonInclude] public MaintenanceStatus MaintenanceStatus { get; set; }
    [JsonInclude] public Guid ClientTag { get; set; }
}
