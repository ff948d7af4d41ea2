/*
 * Server event reporting a button's new state and when it happened, with values set through
 * property setters.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonStateUpdateEventArgs : ServerEventArgs
{
    public ButtonStateUpdateEventArgs()
    {
    }

    [JsonInclude]
    public int ButtonId { get; set; }

    [JsonInclude]
    public ButtonStateDto NewState { get; set; }

    /// <summary>
    /// ToString prints this value in the O round-trip format, with seven fractional-second digits
    /// and, for UTC or local kinds, a zone marker.
    /// </summary>
    [JsonInclude]
    public DateTime OccurredAt { get; set; }

    /// <inheritdoc/>
    public override string ToString() =>
        FormatEventArgs($"{nameof(ButtonId)} = {ButtonId}, {nameof(NewState)} = {NewState}, {nameof(OccurredAt)} = {OccurredAt:O}");
}
