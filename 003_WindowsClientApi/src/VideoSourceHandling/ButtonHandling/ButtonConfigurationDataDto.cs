/*
 * Snapshot of the button setup: the button configurations plus their camera and map bindings, as
 * three read-only lists that the value constructor sets together. The buttons parameter fills
 * ButtonConfigurations, and each binding carries a ButtonConfigurationId inherited from
 * ViewBindingDto.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonConfigurationDataDto : Dto
{
    public ButtonConfigurationDataDto()
    {
    }

    public ButtonConfigurationDataDto(
        IReadOnlyList<ButtonConfigurationDto> buttons,
        IReadOnlyList<ButtonCameraBindingDto> cameraBindings,
        IReadOnlyList<ButtonMapBindingDto> mapBindings)
    {
        ButtonConfigurations = buttons;
        CameraBindings = cameraBindings;
        MapBindings = mapBindings;
    }

    [JsonInclude]
    public IReadOnlyList<ButtonConfigurationDto> ButtonConfigurations { get; set; }

    [JsonInclude]
    public IReadOnlyList<ButtonCameraBindingDto> CameraBindings { get; set; }

    [JsonInclude]
    public IReadOnlyList<ButtonMapBindingDto> MapBindings { get; set; }
}
