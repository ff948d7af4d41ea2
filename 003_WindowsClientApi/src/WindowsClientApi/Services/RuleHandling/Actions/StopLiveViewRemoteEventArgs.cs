/*
 * Server event that carries only the action id string of a live view. ToString formats it as
 * "ActionId = " followed by the id, which is empty when the id is null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class StopLiveViewRemoteEventArgs : ServerEventArgs
{
    public StopLiveViewRemoteEventArgs(string actionId)
    {
        ActionId = actionId;
    }

    public StopLiveViewRemoteEventArgs()
    {
    }

    [JsonInclude]
    public string ActionId { get; set; }

    /// <see cref="ServerEventArgs.ToString"/>
    public override string ToString()
    {
        return FormatEventArgs("ActionId = " + ActionId);
    }
}
