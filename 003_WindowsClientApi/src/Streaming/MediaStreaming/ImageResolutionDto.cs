/*
 * Polymorphic base for resolutions. The JsonDerivedType attributes make System.Text.Json write and
 * read a type discriminator: 0 for numeric and 1 for text.
 */
using WindowsClientApi.Common;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
[JsonDerivedType(typeof(NumericImageResolutionDto), 0)]
[JsonDerivedType(typeof(TextImageResolutionDto), 1)]
public abstract class ImageResolutionDto
{
    protected ImageResolutionDto()
    {
    }
}
