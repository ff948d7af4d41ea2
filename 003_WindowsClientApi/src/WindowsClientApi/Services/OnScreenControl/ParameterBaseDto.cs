/*
 * Abstract base of every on-screen control parameter. It holds the members that all subtypes
 * share: the name, display name, default value, JSON key and value, and the format used for the
 * JSON variable.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

/// <summary>
/// The numbers in the JsonDerivedType attributes are written as the type discriminator. Each
/// subtype's number must therefore stay fixed, or JSON that was already written will read back as a
/// different subtype. A subtype that is missing from this list cannot be serialized through a
/// ParameterBaseDto reference.
/// </summary>
[Dto]
[JsonDerivedType(typeof(RangeParameterDto), 0)]
[JsonDerivedType(typeof(ShapeParameterDto), 1)]
[JsonDerivedType(typeof(MultiOptionsParameterDto), 2)]
[JsonDerivedType(typeof(StringParameterDto), 3)]
[JsonDerivedType(typeof(JsonContextParameterDto), 4)]
[JsonDerivedType(typeof(JsonFixedParameterDto), 5)]
[JsonDerivedType(typeof(JsonKeyOnlyParameterDto), 6)]
[JsonDerivedType(typeof(JsonToggleStateParameterDto), 7)]
[JsonDerivedType(typeof(JsonCoordinateParameterDto), 8)]
public abstract class ParameterBaseDto : Dto
{
    protected ParameterBaseDto()
    {
    }

    [JsonInclude]
    public string? ParameterName { get; set; }

    [JsonInclude]
    public string NiceName { get; set; }

    [JsonInclude]
    public string DefaultValue { get; set; }

    [JsonInclude]
    public string? JsonKey { get; set; }

    [JsonInclude]
    public string? JsonValue { get; set; }

    [JsonInclude]
    public JsonVariableFormatDto JsonVariableFormat { get; set; }
}
