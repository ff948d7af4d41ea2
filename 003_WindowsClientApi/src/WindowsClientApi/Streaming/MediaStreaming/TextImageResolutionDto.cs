/*
 * An image resolution given by a named enum value rather than pixel sizes; two instances are equal
 * when their Values match, which is how VideoEncodingCapabilitiesDto compares resolution lists.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class TextImageResolutionDto : ImageResolutionDto
{
    public TextImageResolutionDto(TextImageResolutionTypeDto value)
    {
        Value = value;
    }

    public TextImageResolutionDto()
    {
    }

    [JsonInclude]
    public TextImageResolutionTypeDto Value { get; set; }

    public override string ToString()
    {
        return Value.ToString();
    }

    public override int GetHashCode()
    {
        // The enum's integer value is the hash, so equal Values give equal hashes, as Equals
        // requires.
        return (int)Value;
    }

    public override bool Equals(object obj)
    {
        return obj is TextImageResolutionDto dto && Equals(dto);
    }

    protected bool Equals(TextImageResolutionDto other)
    {
        return Value == other.Value;
    }
}
