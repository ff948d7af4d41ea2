/*
 * Bundles the details for adding one device into a JSON-serializable request tied to a server id
 * through the Dto base. The details are name, display address, password, description, connection,
 * API mode, MAC address, discovery id, security-mode allowance and HTTPS options. Besides the full
 * constructor and the parameterless one for deserialization, With produces modified copies. It
 * rebuilds through the full constructor, so the original instance is not changed.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Core;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DeviceToInstallDto : Dto
{   
    /// <summary>
    /// deviceConnection is non-nullable here but the property is nullable, because the
    /// deserialization constructor leaves it unset.
    /// </summary>
    public DeviceToInstallDto(Guid serverid, string? siteDesignerItemId, string? name, string? displayAddress, string? password, string? description, DeviceConnection deviceConnection, ApiModeDto apiMode, string? macAddress, string? discoveryId, bool allowOtherSecurityMode, HttpsOptions? httpsOptions) : base(serverid)
    {
        SiteDesignerItemId = siteDesignerItemId;
        Name = name;
        DisplayAddress = displayAddress;
        Password = password;
        Description = description;
        DeviceConnection = deviceConnection;
        ApiMode = apiMode;
        MacAddress = macAddress;
        DiscoveryId = discoveryId;
        AllowOtherSecurityMode = allowOtherSecurityMode;
        HttpsOptions = httpsOptions;
    }

    // Required for json deserialization
    public DeviceToInstallDto()
    {
    }

    [JsonInclude]
    public string? SiteDesignerItemId { get; set; }

    [JsonInclude]
    public string? Name { get; set; }

    [JsonInclude]
    public string? DisplayAddress { get; set; }

    [JsonInclude]
    public string? Password { get; set; }

    [JsonInclude]
    public string? Description { get; set; }

    [JsonInclude]
    public DeviceConnection? DeviceConnection { get; set; }

    [JsonInclude]
    public ApiModeDto ApiMode { get; set; }


    [JsonInclude]
    public string? MacAddress { get; set; }

    [JsonInclude]
    public string? DiscoveryId { get; set; }

    [JsonInclude]
    public bool AllowOtherSecurityMode { get; set; }

    [JsonInclude]
    public HttpsOptions? HttpsOptions { get; set; }

    /// <summary>
    /// Each With&lt;T&gt; argument's Or receives the current property value, or ServerId, as its
    /// fallback. The results feed the full constructor to build a new instance. A property added to
    /// this class must also be added to the constructor and to this method, or copies made here
    /// will fall back to its default.
    /// </summary>
    public DeviceToInstallDto With(
        With<Guid> serverId = default,
        With<string?> siteDesignerItemId = default,
        With<string?> name = default,
        With<string?> displayAddress = default,
        With<string?> password = default,
        With<string?> description = default,
        With<DeviceConnection?> deviceConnection = default,
        With<ApiModeDto> apiMode = default,
        With<string?> macAddress = default,
        With<string?> discoveryId = default,
        With<bool> allowOtherSecurityMode = default,
        With<HttpsOptions?> httpsOptions = default)
    {
        // Arguments follow the constructor's positional order, so reordering constructor
        // parameters of the same type would swap values here without a compile error.
        return new DeviceToInstallDto(
            serverId.Or(ServerId),
            siteDesignerItemId.Or(SiteDesignerItemId),
            name.Or(Name),
            displayAddress.Or(DisplayAddress),
            password.Or(Password),
            description.Or(Description),
            deviceConnection.Or(DeviceConnection),
            apiMode.Or(ApiMode),
            macAddress.Or(MacAddress),
            discoveryId.Or(DiscoveryId),
            allowOtherSecurityMode.Or(AllowOtherSecurityMode),
            httpsOptions.Or(HttpsOptions));
    }
}
