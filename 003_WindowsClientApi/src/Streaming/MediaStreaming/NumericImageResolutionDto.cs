/*
 * Width and height resolution with value equality. Two instances are equal when both dimensions
 * match, and GetHashCode combines the same two fields, so equal values hash alike.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class NumericImageResolutionDto : ImageResolutionDto
{
    public NumericImageResolutionDto(int width, int height)
    {
        Width = width;
        Height = height;
    }
    
    public NumericImageResolutionDto()
    { }
    
    [JsonInclude]
    public int Width { get; set; }

    [JsonInclude]
    public int Height { get; set; }

    public override int GetHashCode()
    {
        return HashCode.Combine(Width, Height);
    }

    public override string ToString()
    {
        // For example, a width of 1920 and a height of 1080 give "1920x1080".
        return $"{Width}x{Height}";
    }

    /// <summary>
    /// The setters change the hash, so an instance must not be altered while it is held as a
    /// dictionary key or as a set member.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is NumericImageResolutionDto d && Equals(d);
    }

    protected bool Equals(NumericImageResolutionDto other)
    {
        return Width == other.Width && Height == other.Height;
    }
}
