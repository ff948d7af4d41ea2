/*
 * Holds one named auxiliary PTZ command, its string-to-string command map and a standard flag, for
 * JSON serialization.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Ptz;

[DtoAttribute]
public class OnvifPtzAuxiliaryCommandDto
{
    /// <summary>
    /// Only this constructor creates an empty Commands map. The parameterless one leaves Commands
    /// null.
    /// </summary>
    public OnvifPtzAuxiliaryCommandDto(string commandName)
    {
        CommandName = commandName;
        Commands = new Dictionary<string, string>();
    }

    public OnvifPtzAuxiliaryCommandDto()
    {
    }
    [JsonInclude]
    public string CommandName { get; set; }
    [JsonInclude]
    public IDictionary<string, string> Commands { get; set; }
    [JsonInclude]
    public bool IsStandard { get; set; }

}
