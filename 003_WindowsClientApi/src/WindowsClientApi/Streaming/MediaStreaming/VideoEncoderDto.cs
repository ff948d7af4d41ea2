/*
 * Names a video encoder by token and display name; the constructor takes the token first, while
 * Name is declared first.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Streaming.MediaStreaming;

public class VideoEncoderDto
{
    public VideoEncoderDto(string token, string name)
    {
        Token = token;
        Name = name;
    }

    public VideoEncoderDto()
    {
    }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public string Token { get; set; }
}
