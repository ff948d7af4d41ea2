/*
 * Smallest device record: an optional id and a name on top of DBDto. Its four constructors cover
 * every mix of id and name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

/// <summary>
/// MeansImplicitUse tells JetBrains analysis that the type and its members are used implicitly,
/// such as by serialization.
/// </summary>
[MeansImplicitUse(ImplicitUseTargetFlags.WithMembers)]
[Dto]
public class MinimalDeviceDto : DBDto
{
    public MinimalDeviceDto() : base(default, default) {}

    public MinimalDeviceDto(int id) : base(id, default) {}

    public MinimalDeviceDto(int id, string name) : base(id, default)
    {
        Name = name;
    }

    /// <summary>
    /// Names no base constructor, so DBDto's parameterless constructor runs instead of
    /// base(default, default).
    /// </summary>
    public MinimalDeviceDto(string name)
    {
        Name = name;
    }

    [JsonInclude]
    public string? Name { get; set; }
}
