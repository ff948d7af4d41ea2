/*
 * Pairs a PTZ preset name with its token for JSON serialization. Unlike PtzPresetDto, it has no id
 * and no home flag.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Ptz;

[DtoAttribute]
public class PtzPresetRecordDto
{
    public PtzPresetRecordDto(string name, string token)
    {
        Name = name;
        Token = token;
    }

    public PtzPresetRecordDto()
    {
    }

    [JsonInclude]
    public string Name { get; set; }

    [JsonInclude]
    public string Token { get; set; }
}
