/*
 * A manual trigger: a button configuration, whether it fires on toggle, and lists of camera and
 * map button binding updates, each paired with a flag saying whether that list was updated.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.ButtonHandling;

namespace WindowsClientApi.Services.RuleHandling.Triggers;

[Dto]
public class ManualTriggerDto: TriggerDto
{
    /// <summary>
    /// Starts both binding update lists empty; the parameterless constructor leaves them null until
    /// JSON sets them. The properties are typed read-only, so changing them means assigning a whole
    /// new list.
    /// </summary>
    public ManualTriggerDto(
        int? id,
        int? version) : base(id, version, TriggerType.ManualTrigger)
    {
        ButtonCameraBindingUpdate = new List<ButtonCameraBindingUpdateDto>();
        ButtonMapBindingUpdate = new List<ButtonMapBindingUpdateDto>();
    }

    public ManualTriggerDto()
    {}

    [JsonInclude] public ButtonConfigurationDto ButtonConfiguration { get; set; }

    [JsonInclude] public bool TriggerOnToggled { get; set; }

    [JsonInclude] public IReadOnlyList<ButtonCameraBindingUpdateDto> ButtonCameraBindingUpdate { get; set; }

    [JsonInclude] public IReadOnlyList<ButtonMapBindingUpdateDto> ButtonMapBindingUpdate { get; set; }

    [JsonInclude] public bool IsCameraBindingsUpdated { get; set; }

    [JsonInclude] public bool IsMapBindingsUpdated { get; set; }  
}
