/*
 * Stored button definition with a label, tooltip, toggle flag, untoggle label and button state.
 * The id and version go to the DBDto base constructor.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonConfigurationDto : DBDto
{
    public ButtonConfigurationDto(
        int? id, 
        int? version, 
        string label, 
        string toolTip, 
        bool isToggleButton, 
        string untoggleLabel, 
        ButtonStateDto buttonState)
        : base(id, version)
    {
        Label = label;
        ToolTip = toolTip;
        // UntoggleLabel is stored whatever IsToggleButton is set to. Nothing here ties the two
        // together or checks either for null.
        IsToggleButton = isToggleButton;
        UntoggleLabel = untoggleLabel;
        ButtonState = buttonState;
    }

    public ButtonConfigurationDto()
    {
    }

    [JsonInclude]
    public string Label { get; set; }

    [JsonInclude]
    public string ToolTip { get; set; }

    [JsonInclude]
    public bool IsToggleButton { get; set; }

    [JsonInclude]
    public string UntoggleLabel { get; set; }

    [JsonInclude]
    public ButtonStateDto ButtonState { get; set; }
}
