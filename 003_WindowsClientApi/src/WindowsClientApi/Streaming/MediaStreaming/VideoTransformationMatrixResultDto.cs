/*
 * Result holding a video transformation matrix as a single string, passed through without parsing.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class VideoTransformationMatrixResultDto
{
    public VideoTransformationMatrixResultDto(string matrix)
    {
        Matrix = matrix;
    }

    public VideoTransformationMatrixResultDto()
    {
    }

    [JsonInclude]
    public string Matrix { get; set; }
}
