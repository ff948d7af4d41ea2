/*
 * Pairs a view binding with a binding action. Binding is typed as the abstract ViewBindingDto, so
 * its JSON carries the discriminator declared there, and map and camera bindings round-trip as
 * their own classes.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class BindingUpdateDto
{
    public BindingUpdateDto(ViewBindingDto binding, BindingActionDto action)
    {
        Binding = binding;
        Action = action;
    }

    public BindingUpdateDto()
    {
    }

    [JsonInclude]
    public ViewBindingDto Binding { get; set; }

    [JsonInclude]
    public BindingActionDto Action { get; set; }
}
