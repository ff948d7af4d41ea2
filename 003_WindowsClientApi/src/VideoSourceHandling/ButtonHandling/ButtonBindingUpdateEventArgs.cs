/*
 * Server event carrying a view binding and a binding action. It has no value constructor, so both
 * values are set through property setters.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonBindingUpdateEventArgs : ServerEventArgs
{
    public ButtonBindingUpdateEventArgs()
    {
    }

    [JsonInclude]
    public ViewBindingDto Binding { get; set; }

    [JsonInclude]
    public BindingActionDto Action { get; set; }

    /// <inheritdoc/>
    public override string ToString()
    {
        // Binding?. yields null when there is no binding, and interpolation renders that as empty
        // text, so ToString works without a binding.
        return FormatEventArgs(
            $"{nameof(Binding)}.{nameof(ViewBindingDto.ButtonConfigurationId)} = {Binding?.ButtonConfigurationId}, {nameof(Action)} = {Action}");
    }
}
