/*
 * Abstract base of the button view bindings, holding the button configuration id. The
 * JsonDerivedType attributes tag map bindings with 0 and camera bindings with 1 when they are
 * serialized as this type. Changing these numbers stops existing JSON from reading back as the
 * right class.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[JsonDerivedType(typeof(ButtonMapBindingDto), 0)]
[JsonDerivedType(typeof(ButtonCameraBindingDto), 1)]
[Dto]
public abstract class ViewBindingDto : Dto
{
    protected ViewBindingDto(int buttonConfigurationId)
    {
        ButtonConfigurationId = buttonConfigurationId;
    }

    protected ViewBindingDto()
    {
    }

    [JsonInclude]
    public int ButtonConfigurationId { get; set; }
}
