/*
 * Response describing one component: id, name, optional publisher, status, the nullable Version
 * and BundledVersion, and the RequiresInternet, UseNatsStatus and IsDisabled flags. Every property
 * is a public JSON-included value set through the primary constructor or by the serializer.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Components;

[Dto]
public class ComponentGetResponseDto(
    string id,
    string name,
    Version? version,
    ComponentStatusDto status,
    string? publisher,
    bool requiresInternet,
    bool useNatsStatus,
    bool isDisabled,
    Version? bundledVersion) : Dto
{
    /// <summary>
    /// The three flags start false and Version, BundledVersion and Publisher null; Id, Name and
    /// Status also stay null until deserialized.
    /// </summary>
    public ComponentGetResponseDto() : this(default!, default!, default, default!, default, default, default, default, default)
    {
    }

    [JsonInclude]
    public string Id { get; set; } = id;

    [JsonInclude]
    public string Name { get; set; } = name;

    [JsonInclude]
    public Version? Version { get; set; } = version;

    [JsonInclude]
    public ComponentStatusDto Status { get; set; } = status;

    [JsonInclude]
    public string? Publisher { get; set; } = publisher;

    [JsonInclude]
    public bool RequiresInternet { get; set; } = requiresInternet;

    [JsonInclude]
    public bool UseNatsStatus { get; set; } = useNatsStatus;

    [JsonInclude]
    public bool IsDisabled { get; set; } = isDisabled;

    [JsonInclude]
    public Version? BundledVersion { get; set; } = bundledVersion;

}
