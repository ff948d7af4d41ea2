/*
 * Groups map bindings under one map id. Unlike the camera counterpart's list, Bindings has no
 * default, so it stays null until assigned.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonMapBindingUpdateDto
{
    public ButtonMapBindingUpdateDto()
    {
    }

    [JsonInclude]
    public int MapId { get; set; }

    [JsonInclude]
    public IReadOnlyList<ButtonMapBindingDto> Bindings { get; set; }
}
