/*
 * Records a button changing to a new state at a given time, and the value constructor sets all
 * three values. OccurredAt is a plain DateTime whose kind is kept as supplied.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonStateUpdateDto
{
    public ButtonStateUpdateDto(int buttonId, ButtonStateDto newState, DateTime occurredAt)
    {
        ButtonId = buttonId;
        NewState = newState;
        OccurredAt = occurredAt;
    }

    public ButtonStateUpdateDto()
    {
    }

    [JsonInclude]
    public int ButtonId { get; set; }

    [JsonInclude]
    public ButtonStateDto NewState { get; set; }

    [JsonInclude]
    public DateTime OccurredAt { get; set; }
}
