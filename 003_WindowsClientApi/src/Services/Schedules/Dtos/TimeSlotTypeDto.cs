/*
 * Enumerates schedule time slot spans, Day or Week, each tagged with a Description attribute.
 */
using System.ComponentModel;

namespace WindowsClientApi.Services.Schedules.Dtos;

public enum TimeSlotTypeDto
{
    [Description("Day")]
    Day,

    [Description("Week")]
    Week
}
