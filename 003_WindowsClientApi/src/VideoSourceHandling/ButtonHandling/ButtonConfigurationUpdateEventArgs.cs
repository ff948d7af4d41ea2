/*
 * Server event for a button configuration change, carrying the id, the button data and the action,
 * all filled through setters. Its ToString summary includes only the id and the action, not
 * Button.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonConfigurationUpdateEventArgs : ServerEventArgs
{
    public ButtonConfigurationUpdateEventArgs()
    {
    }

    [JsonInclude]
    public int ButtonConfigurationId { get; set; }

    [JsonInclude]
    public ButtonConfigurationDto Button { get; set; }

    [JsonInclude]
    public ButtonConfigurationActionDto Action { get; set; }

    /// <inheritdoc/>
    public override string ToString() => FormatEventArgs($"{nameof(ButtonConfigurationId)} = {ButtonConfigurationId}, {nameof(Action)} = {Action}");
}
