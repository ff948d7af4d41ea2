/*
 * Describes a change to one button configuration: its id, the button data and an action value.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonConfigurationUpdateDto
{
    public ButtonConfigurationUpdateDto(
        int buttonConfigurationId, 
        ButtonConfigurationDto button,
        ButtonConfigurationActionDto action)
    {
        // The id is a separate int and is not read from Button, so it stays available when Button
        // is null. The two are never checked against each other.
        ButtonConfigurationId = buttonConfigurationId;
        Button = button;
        Action = action;
    }

    public ButtonConfigurationUpdateDto()
    {
    }

    [JsonInclude]
    public int ButtonConfigurationId { get; set; }

    [JsonInclude]
    public ButtonConfigurationDto Button { get; set; }

    [JsonInclude]
    public ButtonConfigurationActionDto Action { get; set; }
}
